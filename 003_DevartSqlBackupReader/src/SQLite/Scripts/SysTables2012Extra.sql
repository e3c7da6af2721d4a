CREATE TABLE sysftproperties(property_list_id int, property_id int, property_name nvarchar(256), guid_identifier uniqueidentifier, int_identifier int, string_description nvarchar(512));
