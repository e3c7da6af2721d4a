CREATE TABLE syspriorities(id int, name nvarchar(128), service_contract_id int, local_service_id int, remote_service_name nvarchar(256), priority tinyint);
CREATE TABLE sysftstops(stoplistid int, stopword nvarchar(64), lcid int, status tinyint);
CREATE TABLE syssoftobjrefs(depclass tinyint, depid int, indepclass tinyint, indepname nvarchar(128), indepschema nvarchar(128), indepdb nvarchar(128), indepserver nvarchar(128), number int, status int);
