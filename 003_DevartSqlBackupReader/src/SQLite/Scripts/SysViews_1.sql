-- Catalog views that use the registered functions.
CREATE VIEW tables AS
  SELECT name, object_id, schema_id, schema_name(schema_id) AS schema_name, create_date, modify_date
  FROM objects WHERE type = 'U';
CREATE VIEW columns AS
  SELECT c.id AS object_id, c.name, c.colid AS column_id, c.xtype AS system_type_id, c.utype AS user_type_id,
    type_name(c.utype) AS type_name, c.length AS max_length, c.prec AS precision, c.scale,
    ToBit(1 - (c.status & 1)) AS is_nullable, ToBit(c.status & 4) AS is_identity
  FROM syscolpars c WHERE c.number = 0;
