-- Catalog views read by the function initializers.
CREATE VIEW schemas AS
  SELECT name, id AS schema_id, intprop AS principal_id FROM sysclsobjs WHERE class = 50;
CREATE VIEW types AS
  SELECT name, xtype AS system_type_id, id AS user_type_id, schid AS schema_id, length AS max_length,
    prec AS precision, scale, collationid, id > 256 AS is_user_defined, dflt AS default_object_id, chk AS rule_object_id
  FROM sysscalartypes;
CREATE VIEW objects AS
  SELECT name, id AS object_id, nsid AS schema_id, pid AS parent_object_id, rtrim(type) AS type,
    created AS create_date, modified AS modify_date, status & 1 AS is_ms_shipped
  FROM sysschobjs WHERE nsclass = 0 AND pclass = 1;
CREATE VIEW partition_functions AS
  SELECT name, id AS function_id, type, created AS create_date, modified AS modify_date FROM sysclsobjs WHERE class = 30;
CREATE VIEW xml_schema_collections AS
  SELECT id AS xml_collection_id, nsid AS schema_id, name, created AS create_date, modified AS modify_date
  FROM sysnsobjs WHERE class = 29;
CREATE VIEW certificates AS
  SELECT name, id AS certificate_id, issuer AS issuer_name, snum AS cert_serial_number, thumbprint FROM syscerts;
CREATE VIEW asymmetric_keys AS
  SELECT name, id AS asymmetric_key_id, algorithm, bitlength AS key_length, thumbprint FROM sysasymkeys;
