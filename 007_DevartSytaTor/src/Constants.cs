/*
 * Holds SQL Server specific values on top of CommonConstants: negative action codes, module,
 * provider and service GUIDs, DDL event name lists, connection-string keywords, property and
 * capability key strings, version and compatibility numbers, and page and option names. Most
 * members are const, so their values are compiled into referencing assemblies. The Guid fields are
 * static readonly and are built when the type initializes. Several string keys differ from their
 * field names, so lookups must go through the constant rather than a retyped name.
 */
using System;
using System.Reflection;

using Guid = System.Guid;

namespace Devart.SytaTor
{
	#region Constants class

	/// <summary>
	/// Defines global constatns
	/// </summary>
[Obfuscation(Exclude=true)]
	public class Constants: CommonConstants
	{
		#region constants

		/// <summary>
		/// ExecuteAsOwner is negative like the action codes below but lies outside their grouped
		/// ranges.
		/// </summary>
		public const int ExecuteAsOwner = -2;
		/// <summary>
		/// Action codes are negative and grouped: -100 to -108 SET options, -120 and -121
		/// transaction SET options, -160 to -162 database actions, -200 to -204 transaction
		/// control, -250 and -251 triggers. They are plain ints, so two equal values could not be
		/// told apart; a new code needs an unused number within its group.
		/// </summary>
		public const int ActionSetAnsiNullDefault = -100;
		public const int ActionSetAnsiNulls = -101;
		public const int ActionSetAnsiPadding = -102;
		public const int ActionSetAnsiWarnings = -103;
		public const int ActionSetArithAbort = -104;
		public const int ActionSetConcatNullYieldsNull = -105;
		public const int ActionSetQuotedIdentifier = -106;
		public const int ActionSetNumericRoundAbort = -107;
		public const int ActionSetRecursiveTriggers = -108;

		/// <summary>
		/// Transaction-related SET options get their own range starting at -120, apart from the
		/// -100 group.
		/// </summary>
		public const int ActionSetImplicitTransactions = -120;
		public const int ActionSetXActAbort = -121;

		public const int ActionUseDatabase = -160;
		public const int ActionBackupDatabase = -161;
		public const int ActionRestoreDatabase = -162;

		/// <summary>
		/// Transaction control starts at -200; the ints carry no ordering meaning beyond grouping.
		/// </summary>
		public const int ActionBeginTransaction = -200;
		public const int ActionCommitTransaction = -201;
		public const int ActionRollbackTransaction = -202;
		public const int ActionNoExecOff = -203;
		public const int ActionSetTransactionIsolation = -204;

		public const int ActionDisableDatabaseTriggers = -250;
		public const int ActionEnableDatabaseTriggers = -251;

		#endregion

		#region GUID

		/// <summary>
		/// Represents SQL data provider module id
		/// </summary>
		public static readonly Guid ModuleIdDataEditorSql = new Guid("{D71C7485-51AF-4902-B843-4D071AB041D5}");

		/// <summary>
		/// Represents SQL data provider in string format
		/// </summary>
		public const string SqlProviderIdString = "AA8AFE9C-7D62-4564-B477-C12E62E0F440";

		/// <summary>
		/// As a const string this GUID can appear in attribute arguments and switch cases, which a
		/// Guid field cannot; ModuleIdSqlProvider below parses it.
		/// </summary>
		public const string ModuleIdSqlProviderString = "EE080012-CD49-43C9-8C94-A8FAFAA1525E";

		/// <summary>
		/// Mixes upper- and lower-case hex digits; Guid parsing ignores case, but a plain string
		/// comparison against another spelling of the same GUID would not match.
		/// </summary>
		public const string ModuleIdSqlCompareString = "305B01ED-5C46-4d9f-8C2A-D06638C966EF";

		public const string ModuleISqlDbObjectUI = "B770B97C-D18A-4162-B486-68A714977BBB";

		/// <summary>
		/// Same GUID as LanguageServiceIdSql below, which parses a braced literal; Guid parsing
		/// accepts both braced and bare forms and ignores case, so both fields denote one value.
		/// </summary>
		public const string LanguageServiceIdSqlString = "3E02AA62-F0E5-43bf-AE87-C70419725A15";

		/// <summary>
		/// SqlServerDebugger is a string holding a different GUID from the Guid field
		/// SqlServerDebuggerId below, so the two are not interchangeable.
		/// </summary>
		public const string SqlServerDebugger = "7713B88A-DB8E-48b3-B3D1-B88E68C3AD7F";
		public const string SqlServerCompleteModule = "57D9A6F4-C4A9-4E16-8089-BD53B118026A";
		public const string SqlLanguageServiceModule = "54D29E63-FAD2-43FB-9B31-C40D068D9F9B";

		/// <summary>
		/// Names use the upper-case, underscore-separated form of SQL Server DDL event types, so
		/// they can be written into a trigger's event list as they stand.
		/// </summary>
		public static string[] DdlEvents2008 = new string[] { "CREATE_ASYMMETRIC_KEY", "ALTER_ASYMMETRIC_KEY", "DROP_ASYMMETRIC_KEY", "ALTER_AUTHORIZATION",
				"ADD_COUNTER_SIGNATURE", "DROP_COUNTER_SIGNATURE", "CREATE_CREDENTIAL", "ALTER_CREDENTIAL", "DROP_CREDENTIAL", "CREATE_DEFAULT", "DROP_DEFAULT",
				"BIND_DEFAULT", "UNBIND_DEFAULT", "CREATE_EXTENDED_PROPERTY", "ALTER_EXTENDED_PROPERTY", "DROP_EXTENDED_PROPERTY",
				"CREATE_FULLTEXT_CATALOG", "ALTER_FULLTEXT_CATALOG", "DROP_FULLTEXT_CATALOG", "CREATE_FULLTEXT_INDEX", "ALTER_FULLTEXT_INDEX",
				"DROP_FULLTEXT_INDEX", "CREATE_MASTER_KEY", "ALTER_MASTER_KEY", "DROP_MASTER_KEY", "CREATE_PLAN_GUIDE", "ALTER_PLAN_GUIDE", "DROP_PLAN_GUIDE",
				"CREATE_SPATIAL_INDEX", "RENAME", "CREATE_RULE", "DROP_RULE", "BIND_RULE", "UNBIND_RULE",
				"ALTER_SERVICE_MASTER_KEY", "BACKUP_SERVICE_MASTER_KEY", "RESTORE_SERVICE_MASTER_KEY", "ADD_SIGNATURE", "DROP_SIGNATURE", "CREATE_SPATIAL_INDEX", "CREATE_SYMMETRIC_KEY", "ALTER_SYMMETRIC_KEY", "DROP_SYMMETRIC_KEY"
		};

		/// <summary>
		/// Holds two role-membership event names in the same form as DdlEvents2008; it is a
		/// separate array, so code needing both lists must combine them.
		/// </summary>
		public static string[] EventsForDllTriggers2008 = new string[] { "ADD_ROLE_MEMBER", "DROP_ROLE_MEMBER" };

		public const string SqlServer = "SQL Server";
		public const string Sql = "Sql";

		/// <summary>
		/// The first five values are SqlClient connection-string keywords, so the spaces in "Data
		/// Source", "Integrated Security", "User ID" and "Initial Catalog" are part of each key.
		/// </summary>
		public const string DataSource = "Data Source";
		public const string IntegratedSecurity = "Integrated Security";
		public const string UserID = "User ID";
		public const string InitialCatalog = "Initial Catalog";
		public const string Encrypt = "Encrypt";
		public const string CeConnectionSupport = "CeConnectionSupport";
		public const string Databases = "Databases";
		/// <summary>
		/// dbo and guest are the SQL Server default schema and built-in guest user names, in lower
		/// case.
		/// </summary>
		public const string DefaultSchemaName = "dbo";
		public const string Guest = "guest";
		public const string CurrentLogin = "CurrentLogin";
		public const string Principals = "Principals";
		public const string DefaultCollation = "DefaultCollation";
		public const string Collations = "Collations";
		public const string CurrentUser = "CurrentUser";
		public const string IsAmasonRds = "IsAmasonRds";

		public const string IsSqlAzure = "IsSqlAzure";

		public const string IsBackup = "IsBackup";

		public const string Is2012AndAbove = "Is2012AndAbove";

		public const string Is2016AndAbove = "Is2016AndAbove";

		public const string IsSqlCe = "IsSqlCe";

		/// <summary>
		/// Static readonly Guid fields are parsed when Constants first initializes; a malformed
		/// literal would throw then, wrapped in a TypeInitializationException, not at compile time.
		/// </summary>
		public static readonly Guid DocumentFactoryIdSql = new Guid("{2991ACCE-39DD-4AD4-825A-30FFE1445E16}");
		/// <summary>
		/// Built from the const string above; because that source is a compile-time constant, field
		/// declaration order cannot leave it unset.
		/// </summary>
		public static readonly Guid SqlProviderId = new Guid(SqlProviderIdString);
		public static readonly Guid ModuleIdSqlProvider = new Guid(ModuleIdSqlProviderString);

		public static readonly Guid LanguageServiceIdSql = new Guid("{3E02AA62-F0E5-43bf-AE87-C70419725A15}");

		public static readonly Guid SqlServerDebuggerId = new Guid("{DCD37A10-0BC0-4470-A0E4-E88FF5B7C8B8}");

		/// <summary>
		/// SecurityManagerId and SqlSecurityManagerToolWindowId below are built from the same GUID
		/// text, so they compare equal; SqlSecurityManagerModuleId holds a different value.
		/// </summary>
		public static readonly Guid SecurityManagerId = new Guid("{7F1883C8-BB38-429D-BF8A-14694BDE3794}");

		public static readonly Guid SqlSecurityManagerModuleId = new Guid("{90056651-b864-4314-9351-866549fc0bd3}");

		public static readonly Guid SqlSecurityManagerToolWindowId = new Guid("{7F1883C8-BB38-429D-BF8A-14694BDE3794}");

		// First SQL Server version - 8
		public const int SqlServerVersion2000 = 8000000;
		// Second SQL Server version - 9
		public const int SqlServerVersion2005 = 9000000;
		/// <summary>
		/// Versions are encoded as major * 1,000,000 plus minor * 10,000 plus a lower part, per the
		/// comments: 10.50 gives 10 * 1,000,000 + 50 * 10,000 = 10,500,000. 9003027 sits between
		/// SqlServerVersion2005 (9000000) and SqlServerVersion2008 (10000000), so a &gt;= test
		/// against it accepts later 9.x values and every newer version.
		/// </summary>
		public const int SqlServerVersion2005SP2CTP = 9003027;
		// Third SQL Server version - 10.0
		public const int SqlServerVersion2008 = 10000000;
		// Fourth SQL Server version - 10.50
		public const int SqlServerVersion2008R2 = 10500000;
		// Fifth SQL Server version - 11.0
		public const int SqlServerVersion2012 = 11000000;
		/// <summary>
		/// 11001440 is above SqlServerVersion2012 (11000000) and below SqlServerVersion2014
		/// (12000000), marking a point inside the 11.x range.
		/// </summary>
		public const int SqlServerVersion2012CTP3 = 11001440;
		// Sixth SQL Server version - 12.0
		public const int SqlServerVersion2014 = 12000000;
		// Seventh SQL Server version - 13.0
		public const int SqlServerVersion2016 = 13000000;

		// Constants for engine edition
		public const int SqlServerEngineDesktop = 1;
		/// <summary>
		/// Edition codes run from 1 to 6 without gaps, and only these six are named here.
		/// </summary>
		public const int SqlServerEngineStandard = 2;
		public const int SqlServerEngineEnterprise = 3;
		public const int SqlServerEngineExpress = 4;
		public const int SqlServerEngineAzure = 5;
		public const int SqlServerEngineParallelDataWarehouse = 6;

		// Constants for server compatibility level
		public const int CompatibilityLevelSqlServer7 = 70;
		/// <summary>
		/// Each level is the version's major number times ten: 2008 is 10 * 10 = 100 and 2016 is 13
		/// * 10 = 130; 2008 R2 shares major 10 and has no level of its own here.
		/// </summary>
		public const int CompatibilityLevelSqlServer2000 = 80;
		public const int CompatibilityLevelSqlServer2005 = 90;
		public const int CompatibilityLevelSqlServer2008 = 100;
		public const int CompatibilityLevelSqlServer2012 = 110;
		public const int CompatibilityLevelSqlServer2014 = 120;
		public const int CompatibilityLevelSqlServer2016 = 130;
		#endregion

		/// <summary>
		/// Capability key strings follow; what gets compared is each value, which for most keys
		/// spells the field name.
		/// </summary>
		public const string SupportsSystemView = "SupportsSystemView";

		/// <summary>
		/// Unlike the neighbouring keys, this value carries a "SqlConstants." prefix, so the bare
		/// text "SupportsObjectSchemaNameFunction" is a different key.
		/// </summary>
		public const string SupportsObjectSchemaNameFunction = "SqlConstants.SupportsObjectSchemaNameFunction";

		public const string SupportsSpChangeDbOwnerFunction = "SupportsSpChangeDbOwnerFunction";

		public const string SupportsSearchPropertyList = "SupportsSearchPropertyList";

		public const string SupportsSpartialindexDataCompression = "SupportsSpartialindexDataCompression";

		public const string SupportsNotForReplication = "SupportsNotForReplication";

		public const string SupportsRowGuidCol = "SupportsRowGuidCol";

		public const string SupportsFillFactor = "SupportsFillFactor";

		public const string SupportsCheckObjectForExistence = "SupportsCheckObjectForExistence";

		public const string SupportsChangeTracking = "SupportsChangeTracking";

		public const string SupportsSchemaTransfer = "SupportsSchemaTransfer";

		public const string SupportsIncludedIndexColumns = "SupportsIncludedIndexColumns";
		
		/// <summary>
		/// The value is "SupportEnablingDisablingTriggersForView", not the field name; any literal
		/// written in place of the constant must use this value.
		/// </summary>
		public const string SupportsOnOffTriggersForView = "SupportEnablingDisablingTriggersForView";

		public const string SupportsEnableDisableTriggerStatement = "SupportsEnableDisableTriggerStatement";
		
		public const string SupportsMaxSpecifier = "SupportsMaxSpecifier";
		/// <summary>
		/// SupportExtendedEvents begins with "Support", not "Supports", in both name and value, so
		/// building keys as "Supports" + feature would not produce it.
		/// </summary>
		public const string SupportExtendedEvents = "SupportExtendedEvents";

		public const string SupportsIndexOnline = "SupportsIndexOnline";

		public const string SupportsSortInTempDb = "SupportsSortInTempDb";

		public const string SupportsMaxDop = "SupportsMaxDop";

		public const string SupportsXmlIndex = "SupportsXmlIndex";

		public const string SupportsDefaultLanguage = "SupportsDefaultLanguage";

		public const string SupportsFileTable = "SupportsFileTable";

		public const string SupportsDirectoryName = "SupportsDirectoryName";

		public const string SupportsContainment = "SupportsContainment";
		
		public const string SupportsNonTransactedAccess = "SupportsNonTransactedAccess";

		public const string SupportsDefaultFulltextLanguage = "SupportsDefaultFulltextLanguage";

		public const string SupportsNestedTriggers = "SupportsNestedTriggers";

		public const string SupportsTransformNoiseWords = "SupportsTransformNoiseWords";

		public const string SupportsTwoDigitYearCutoff = "SupportsTwoDigitYearCutoff";

		public const string SupportsChangeFilestreamMaxSize = "SupportsChangeFilestreamMaxSize";

		public const string SupportsColumnstoreIndex = "SupportsColumnstoreIndex";

		public const string SupportsClusteredColumnstoreIndex = "SupportsClusteredColumnstoreIndex";

		public const string SupportsCheckForObjectExistenceOnDrop = "SupportsCheckForObjectExistenceOnDrop";

		public const string SupportsIndexManager = "SupportsIndexManager";

		public const string SupportsFileGroup = "SupportsFileGroup";

		public const string SupportsIsDefaultFileGroup = "SupportsIsDefaultFileGroup";

		public const string SupportsFileStreamOption = "SupportsFileStreamOption";

		public const string SupportsBackupDatabase = "SupportsBackupDatabase";

		public const string SupportsBackupCompress = "SupportsBackupCompress";

		public const string SupportsBackupTransactionLog = "SupportsBackupTransactionLog";

		public const string SupportsCompareClrTypesAsBinary = "SupportsCompareClrTypesAsBinary";

		public const string SupportsUseStatement = "SupportsUseStatement";
		
		public const string SupportsBindingDependencies = "SupportsBindingDependencies";

		public const string SupportsTablesRowsCount = "SupportsTablesRowsCount";

		public const string SupportsSnapshot = "SupportsSnapshot";

		/// <summary>
		/// Kept with its trailing underscore, so concatenation yields names like "MSSMS_" + "abc" =
		/// "MSSMS_abc" with no separator added.
		/// </summary>
		public const string MSSMSConnectionNamePrefix = "MSSMS_";
		public const string Source = "Source";
		public const string SqlServerSecurity = "SqlServerSecurity";
		public const string SqlDatabaseSecurity = "SqlDatabaseSecurity";

		public const string IsFullTextInstalled = "IsFullTextInstalled";

		public const string IsSqlServer64bit = "IsSqlServer64bit";

		public const string FunctionType = "FunctionType";

		#region Worksheet properties

		public const string PropertyHasFulltextReferences = "HasFulltextReferences";

		#endregion

		#region UI tabs

		/// <summary>
		/// Unlike the page names below, these values are display-style text with spaces and a "(SQL
		/// Server)" suffix; they are only matched as whole strings.
		/// </summary>
		public const string RegValueRecentHosts = "Recent Hosts (SQL Server)";

		public const string RegValueRecentUsers = "Recent Users (SQL Server)";

		/// <summary>
		/// Page identifiers: PageStorage and PageFilegroups keep the "Page" prefix in their values,
		/// while the other page values drop it.
		/// </summary>
		public const string PageOwnedSchemas = "OwnedSchemas";

		public const string PageUserMapping = "UserMapping";

		public const string PageServerPermissions = "ServerPermissions";

		public const string PageServerRoles = "ServerRoles";

		public const string PageStatistics = "Statistics";

		public const string PageStorage = "PageStorage";
		
		public const string PageFilegroups = "PageFilegroups";
		#endregion

		#region Copy Database Wizard

		/// <summary>
		/// Copy Database Wizard page names; like most tab names above, the values drop the "Page"
		/// prefix of the field names.
		/// </summary>
		public const string PageSelectConnections = "SelectConnections";

		public const string PageSelectDatabases = "SelectDatabases";

		public const string PageTargetDatabases = "TargetDatabases";

		public const string PageTransferSettings = "TransferSettings";

		public const string PageCopyLogins = "CopyLogins";

		#endregion

		#region Options pages
		
		/// <summary>
		/// The value "QueryExecution" is distinct from QueryExecutionGeneral below, so the node and
		/// its general page are separate keys.
		/// </summary>
		public const string OptionNodeQueryExecution = "QueryExecution";

		public const string ProfilerGeneral = "ProfilerGeneral";

		public const string QueryExecutionGeneral = "QueryExecutionGeneral";

		public const string SqlServerDdlOptions = "SqlServerDdlOptions";

		#endregion

		#region ScriptGenerator

		/// <summary>
		/// The only all-lower-case key here, so a case-sensitive comparison must match "script"
		/// exactly.
		/// </summary>
		public const string ScriptArgument = "script";

		#endregion

		public const string NewSqlServerObjectForm = "NewSqlServerObjectForm";

		/// <summary>
		/// Held as a bare GUID string like the module ids near the top, so a caller needing a Guid
		/// must parse it.
		/// </summary>
		public const string SqlSourceControlModule = "F1EB0620-AAA4-4DFB-901F-91D372AC4F4A";
	}

	#endregion
}
