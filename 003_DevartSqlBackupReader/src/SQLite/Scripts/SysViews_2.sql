-- XML schema views read by XML_SCHEMA_NAMESPACE.
CREATE VIEW xml_schema_namespaces AS
  SELECT n.nsid AS xml_collection_id, n.id AS xml_namespace_id, n.name FROM sysnsobjs n WHERE n.class = 28;
CREATE VIEW xml_schema_components AS
  SELECT c.id AS xml_component_id, c.xsdid AS xml_collection_id, c.uriord AS xml_namespace_id,
    c.qual & 1 AS is_qualified, q.name, c.symspace AS symbol_space, c.kind, c.deriv AS derivation,
    (SELECT p.placedid FROM sysxmlplacement p WHERE p.placingid = c.id AND p.ordinal = 0) AS base_xml_component_id,
    c.nmscope AS scoping_xml_component_id, c.status, c.enum, c.defval
  FROM sysxmlcomponent c LEFT JOIN sysqnames q ON q.qid = c.nameid;
CREATE VIEW xml_schema_component_placements AS
  SELECT placingid AS xml_component_id, ordinal AS placement_id, placedid AS placed_xml_component_id,
    minoccur AS min_occurences, maxoccur AS max_occurences, defval AS default_value
  FROM sysxmlplacement WHERE ordinal > 0;
CREATE VIEW xml_schema_facets AS
  SELECT compid AS xml_component_id, ord AS facet_id, rtrim(kind) AS kind, dflt AS value FROM sysxmlfacet;
CREATE VIEW xml_schema_model_groups AS
  SELECT id AS xml_component_id, deriv AS compositor FROM sysxmlcomponent WHERE kind = 'M';
CREATE VIEW xml_schema_wildcard_namespaces AS
  SELECT compid AS xml_component_id, dflt AS namespace FROM sysxmlfacet WHERE rtrim(kind) = 'NS';
