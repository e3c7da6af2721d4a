-- Tables filled from the backup of a SQL Server {0} database besides its own catalog tables.
CREATE TABLE databases(name nvarchar(128), database_id int, source_database_id int, collation_name nvarchar(128), server_collation_name nvarchar(128), compatibility_level tinyint, server_name nvarchar(128), service_broker_guid uniqueidentifier, familyGUID uniqueidentifier, owner_sid varbinary(85), state tinyint, state_desc nvarchar(60), is_read_only bit, is_auto_close_on bit, is_auto_shrink_on bit, is_in_standby bit, is_cleanly_shutdown bit, is_supplemental_logging_enabled bit, is_read_committed_snapshot_on bit, is_auto_create_stats_on bit, is_auto_update_stats_on bit, is_auto_update_stats_async_on bit, is_ansi_null_default_on bit, is_ansi_nulls_on bit, is_ansi_padding_on bit, is_ansi_warnings_on bit, is_arithabort_on bit, is_concat_null_yields_null_on bit, is_numeric_roundabort_on bit, is_quoted_identifier_on bit, is_recursive_triggers_on bit, is_cursor_close_on_commit_on bit, is_local_cursor_default bit, is_fulltext_enabled bit, is_trustworthy_on bit, is_db_chaining_on bit, is_parameterization_forced bit, is_master_key_encrypted_by_server bit, is_date_correlation_on bit, is_encrypted bit, is_honor_broker_priority_on bit, is_published bit, is_subscribed bit, is_merge_published bit, is_distributor bit, is_sync_with_backup bit, page_verify_option tinyint, page_verify_option_desc nvarchar(60), user_access tinyint, user_access_desc nvarchar(60), recovery_model tinyint, recovery_model_desc nvarchar(60), snapshot_isolation_state tinyint, is_broker_enabled bit, create_date datetime);
CREATE TABLE fulltext_system_stopwords(stopword nvarchar(64), language_id int);
CREATE TABLE syspalvalues(class char(4), value int, name nvarchar(60));
INSERT INTO syspalvalues VALUES('DBPV', 0, 'NONE');
INSERT INTO syspalvalues VALUES('DBPV', 1, 'TORN_PAGE_DETECTION');
INSERT INTO syspalvalues VALUES('DBPV', 2, 'CHECKSUM');
INSERT INTO syspalvalues VALUES('DBUA', 0, 'MULTI_USER');
INSERT INTO syspalvalues VALUES('DBUA', 1, 'SINGLE_USER');
INSERT INTO syspalvalues VALUES('DBUA', 2, 'RESTRICTED_USER');
INSERT INTO syspalvalues VALUES('DBRO', 1, 'FULL');
INSERT INTO syspalvalues VALUES('DBRO', 2, 'BULK_LOGGED');
INSERT INTO syspalvalues VALUES('DBRO', 3, 'SIMPLE');
