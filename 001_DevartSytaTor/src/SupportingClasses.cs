/*
 * Holds small shared types for the SQL tooling: formatter settings, event argument classes, a
 * table of string keys and name abbreviations, bit-mask helpers for a collection's load-up mask, a
 * leaf outline node and an abstract compilation exception base. Most types only hold data.
 * Behaviour is limited to the fallback getters in CodeFormatterSettings, the mask arithmetic in
 * the extension methods and the fixed answers of OutlineNode. Event argument classes fix their
 * data in the constructor. Warning, Skip and the inherited Cancel stay writable so handlers can
 * report back.
 */
using System;
using Devart.Shell;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace Devart.SytaTor
{
	#region CodeFormatterSettings

	/// <summary>
	/// CodeFormatterSettings
	/// </summary>
	public class CodeFormatterSettings
	{
		/// <summary>
		/// Chains to the bool constructor with true, so a default instance has syntax checking on,
		/// UTF-8 encoding and StartRule at its enum default.
		/// </summary>
		public CodeFormatterSettings()
			: this(true)
		{
		}

		/// <summary>
		/// Goes through the bool constructor first, so syntax checking and UTF-8 are set before
		/// StartRule is assigned.
		/// </summary>
		public CodeFormatterSettings(StartParseRule startRule)
			: this(true)
		{
			StartRule = startRule;
		}

		/// <summary>
		/// Both other constructors end here, so Encoding starts as UTF-8 in every instance unless a
		/// caller replaces it later.
		/// </summary>
		public CodeFormatterSettings(bool enableSyntaxCheck)
		{
			SyntaxCheckEnabled = enableSyntaxCheck;
			Encoding = Encoding.UTF8;
		}

		/// <summary>
		/// Backing value for AnsiQuotes, read only while ScriptState is null.
		/// </summary>
		private bool ansiQuotes;
		public bool AnsiQuotes
		{
			// An attached script state overrides the stored flag, so assigning AnsiQuotes has no
			// visible effect until ScriptState is cleared again.
			get
			{
				if (ScriptState == null)
					return ansiQuotes;
				return ScriptState.AnsiQuotes;
			}
			// Stores the value even when a script state is attached; the value shows only after
			// ScriptState is set to null.
			set { ansiQuotes = value; }
		}
		public Point CaretPosition { get; set; }
		/// <summary>
		/// Plain flag with no logic of its own; nothing in this class reads it.
		/// </summary>
		public bool CancelRequested { get; set; }

		/// <summary>
		/// Backing value for Delimiter, null until set and read only while no script state is
		/// attached.
		/// </summary>
		private string delimiter;
		public string Delimiter
		{
			// Same fallback as AnsiQuotes: ScriptState.StatementDelimiter wins whenever a script
			// state is present. Otherwise the getter returns the locally stored string, which may
			// be null.
			get
			{
				if (ScriptState == null)
					return delimiter;
				return ScriptState.StatementDelimiter;
			}
			set { delimiter = value; }
		}

		/// <summary>
		/// StartPosition and StartColumn have private setters and change only together through
		/// SetStartPosition.
		/// </summary>
		public Point StartPosition { get; private set; }

		public int StartColumn { get; private set; }

		public int InitialIndent { get; set; }

		public StartParseRule StartRule { get; set; }

		public bool SyntaxCheckEnabled { get; set; }

		public bool TraceCaretPosition { get; set; }

		/// <summary>
		/// No constructor sets this list, so it is null until a caller supplies one.
		/// </summary>
		public IList<string> LegalScopes { get; set; }

		public bool SkipFormatCase { get; set; }

		public bool ExactCaseFormatting { get; set; }

		public int CurrentStatement { get; set; }

		public bool BreakIfErrorOccurred { get; set; }

		/// <summary>
		/// When non-null, this state supplies AnsiQuotes and Delimiter in place of the locally
		/// stored values.
		/// </summary>
		public ISqlScriptState ScriptState { get; set; }

		public FormatTrimMode TrimMode { get; set; }

		/// <summary>
		/// Not set by any constructor, so it is null unless assigned.
		/// </summary>
		public Action<int> ProgressHandler { get; set; }

		/// <summary>
		/// Set to UTF-8 by the constructors but writable afterwards, including to null.
		/// </summary>
		public Encoding Encoding { get; set; }

		/// <summary>
		/// Sets both start values in one call. For example, SetStartPosition(new Point(4, 10), 2)
		/// leaves StartPosition at (4, 10) and StartColumn at 2.
		/// </summary>
		public void SetStartPosition(Point position, int column)
		{
			this.StartPosition = position;
			this.StartColumn = column;
		}
	}
	#endregion

	#region AsyncFormattingProgressArgs
	/// <summary>
	/// Carries one integer progress value, fixed at construction and read through Progress.
	/// </summary>
	public class AsyncFormattingProgressArgs : EventArgs
	{
		private readonly int progress;

		public AsyncFormattingProgressArgs(int progress)
		{
			this.progress = progress;
		}

		public int Progress
		{
			get { return this.progress; }
		}
	}

	#endregion

	#region SelectedItemInfo
	/// <summary>
	/// Plain holder with public fields and no validation. All three stay at their defaults, null
	/// strings and the default ExpressionType, until assigned.
	/// </summary>
	public class SelectedItemInfo
	{
		public SelectedItemInfo()
		{
		}

		public string Name;
		public string Alias;
		public ExpressionType Type;
	}
	#endregion

	#region GeneralConstants

	/// <summary>
	/// String keys, capability names, prefixes and abbreviations shared as compile-time constants.
	/// Being const, each value is inlined where it is used. Several constant names differ from
	/// their values, so text matched against stored data has to use the value, not the name.
	/// </summary>
	internal class GeneralConstants
	{
		public const string Server = "Server";
		public const string Folder = "Folder";

		public const string Constraint = "Constraint"; // Generic constraint.
		public const string Key = "Key"; // Generic key (primary, unique, FK)
		public const string CheckConstraint = "CheckConstraint";
		public const string Column = "Column";
		public const string ColumnView = "ColumnView";
		public const string TableOptions = "TableOptions";
		public const string Database = "Database";
		public const string Session = "Session";
		public const string DefaultConstraint = "DefaultConstraint";
		public const string ForeignKey = "ForeignKey";
		public const string Function = "Function";
		public const string Index = "Index";
		public const string Parameter = "Parameter";
		/// <summary>
		/// The value is Primary, not PrimaryKey, so text built or matched from this constant uses
		/// the shorter form.
		/// </summary>
		public const string PrimaryKey = "Primary";
		public const string Procedure = "Procedure";
		public const string Table = "Table";
		/// <summary>
		/// The value contains a space, unlike most keys here.
		/// </summary>
		public const string TableData = "Table Data";
		public const string Trigger = "Trigger";
		public const string Udf = "Udf";
		public const string UdfFull = "UdfFull";
		public const string UniqueKey = "UniqueKey";
		public const string View = "View";
		public const string User = "User";
		public const string PrincipalGroup = "PrincipalGroup";
		public const string DatabaseRole = "DatabaseRole";
		public const string ApplicationRole = "ApplicationRole";
		public const string ServerRole = "ServerRole";
		public const string Profile = "Profile";
		public const string Statistics = "Statistics";
		public const string Statistic = "Statistic";
		public const string InputParameter = "InputParameter";
		public const string OutputParameter = "OutputParameter";
		public const string InputOutputParameter = "InputOuputParameter";
		public const string ReturnValue = "ReturnValue";
		public const string ExtendedProperties = "ExtendedProperties";
		public const string ExtendedProperty = "ExtendedProperty";
		public const string ExtendedProcedure = "ExtendedProcedure";
		public const string Order = "Order";
		public const string TriggerOrder = "TriggerOrder";
		public const string DatabasePrivilege = "DatabasePrivilege";
		public const string DatabasePrivilegeColumns = "DatabasePrivilegeColumns";
		public const string PartitionSchemeFileGroup = "PartitionSchemeFileGroup";
		public const string Signature = "Signature";
		public const string Signatures = "Signatures";
		public const string CustomQuery = "CustomQuery";
		public const string TriggerEvents = "TriggerEvents";
		public const string ObjectGeneralInfo = "ObjectGeneralInfo";
		public const string Cursor = "Cursor";
		/// <summary>
		/// Same value as Server, so the two constants name the same key wherever the string is
		/// compared.
		/// </summary>
		public const string ServerObject = "Server";
		public const string Variable = "Variable";
		public const string Type = "Type";
		public const string Object = "Object";
		public const string ForeignKeyColumn = "ForeignKeyColumn";
		public const string TriggerSource = "TriggerSource";
		public const string IndexConstraint = "IndexConstraint";
		public const string TablePartition = "TablePartition";
		public const string RoleMembers = "RoleMembers";
		public const string StopWords = "StopWords";
		public const string ProcMainSource = "ProcMainSource";
		public const string ProcNumberedSource = "ProcNumberedSource";
		public const string Programmability = "Programmability";
		public const string SystemDataTypes = "SystemDataTypes";
		public const string SystemDataType = "SystemDataType";
		public const string ServiceBroker = "ServiceBroker";
		public const string Storage = "Storage";
		public const string Default = "Default";
		public const string FullTextCatalog = "FullTextCatalog";
		public const string FullTextIndex = "FullTextIndex";
		/// <summary>
		/// Differs from FullTextCatalog only in letter case, so a case-sensitive comparison treats
		/// them as two distinct keys.
		/// </summary>
		public const string FulltextCatalog = "FulltextCatalog";
		public const string FulltextStoplist = "FulltextStoplist";
		public const string FullTextIndexColumns = "FullTextIndexColumns";
		public const string UserDefinedType = "UserDefinedType";
		public const string Aggregate = "Aggregate";
		public const string AggregateFunction = "AggregateFunction";
		public const string Assembly = "Assembly";
		public const string AsymmetricKey = "AsymmetricKey";
		public const string AvailabilityGroup = "AvailabilityGroup";
		public const string Certificate = "Certificate";
		public const string Contract = "Contract";
		public const string DdlTrigger = "DdlTrigger";
		public const string DmlTrigger = "DmlTrigger";
		public const string EventNotification = "EventNotification";
		public const string EventNotifications = "EventNotifications";
		public const string Filegroup = "Filegroup";
		public const string DatabaseFile = "DatabaseFile";
		public const string MessageType = "MessageType";
		public const string PartitionFunction = "PartitionFunction";
		public const string PartitionFunctionRange = "PartitionFunctionRange";
		public const string PartitionScheme = "PartitionScheme";
		public const string Queue = "Queue";
		public const string Route = "Route";
		public const string Service = "Service";
		public const string ScalarFunction = "ScalarFunction";
		public const string EndPoint = "EndPoint";
		public const string RemoteServiceBinding = "RemoteServiceBinding";
		public const string TableValuedFunction = "TableValuedFunction";
		public const string JoinClause = "JoinClause";
		public const string SymmetricKey = "SymmetricKey";
		public const string XmlSchemaCollection = "XmlSchemaCollection";
		public const string XmlType = "XmlType";
		public const string Permission = "Permission";
		/// <summary>
		/// Differs from FulltextStoplist only in letter case; a case-sensitive comparison keeps the
		/// two apart.
		/// </summary>
		public const string FullTextStoplist = "FullTextStoplist";
		public const string BrokerPriority = "BrokerPriority";
		public const string SearchPropertyList = "SearchPropertyList";
		public const string SearchProperty = "SearchProperty";
		public const string Sequence = "Sequence";
		public const string ArrayType = "ArrayType";
		public const string UserType = "UserType";
		public const string Cluster = "Cluster";
		public const string JavaSource = "JavaSource";
		public const string Dependency = "Dependency";
		public const string Dependent = "Dependent";
		public const string TableDependency = "TableDependency";
		public const string TableDependent = "TableDependent";
		public const string Library = "Library";
		public const string Login = "Login";
		public const string Context = "Context";
		public const string EvaluationContext = "EvaluationContext";
		public const string Rule = "Rule";
		public const string RuleSet = "RuleSet";
		public const string Unknown = "Unknown";
		public const string TableType = "TableType";
		public const string ObjectType = "ObjectType";
		/// <summary>
		/// The value is TypeBody, without the Object part of the constant name.
		/// </summary>
		public const string ObjectTypeBody = "TypeBody";
		public const string Package = "Package";
		public const string PackageBody = "PackageBody";
		public const string Partition = "Partition";
		public const string PartitionClause = "PartitionClause";
		public const string Schema = "Schema";
		public const string SupplementalLog = "SupplementalLog";
		public const string StorageOptions = "StorageOptions";

		public const string SupplementalLogColumns = "SupplementalLogColumns";
		public const string HashExpression = "HashExpression";

		public const string Synonym = "Synonym";
		/// <summary>
		/// The value is DatabaseLink, while DbLinkPrefix below uses db_link.
		/// </summary>
		public const string DbLink = "DatabaseLink";
		public const string Tablespace = "Tablespace";
		public const string XmlSchema = "XmlSchema";
		public const string Operator = "Operator";
		public const string MaterializedView = "MaterializedView";
		public const string MaterializedViewLog = "MaterializedViewLog";
		public const string Job = "Job";
		public const string Event = "Event";

		public const string Dependencies = "Dependencies";

		public const string FlashbackArchive = "FlashbackArchive";
		public const string TableTypeObject = "TableTypeObject";
		public const string TableTypeXml = "TableTypeXml";

		public const string Tables = "Tables";
		public const string Views = "Views";
		public const string Constraints = "Constraints";
		public const string Columns = "Columns";
		public const string Indexes = "Indexes";
		public const string Procedures = "Procedures";
		public const string Functions = "Functions";
		/// <summary>
		/// The value is written UDFs in capitals, unlike the Udf key.
		/// </summary>
		public const string Udfs = "UDFs";
		public const string Triggers = "Triggers";
		public const string Users = "Users";
		public const string Roles = "Roles";
		public const string Profiles = "Profiles";

		public const string SubType = "SubType";
		public const string Security = "Security";
		public const string UserDataType = "UserDataType";
		public const string UserTableType = "UserTableType";
		public const string ClrType = "ClrType";

		public const string SystemPrivileges = "SystemPrivileges";
		public const string ServerPrivileges = "ServerPrivileges";
		public const string ObjectPrivileges = "ObjectPrivileges";
		public const string ProxyPrivileges = "ProxyPrivileges";
		public const string RolePrivileges = "RolePrivileges";

		public const string ClusteredIndex = "ClusteredIndex";
		public const string NonClusteredIndex = "NonClusteredIndex";
		public const string XmlIndex = "XmlIndex";
		public const string PrimaryXmlIndex = "PrimaryXmlIndex";
		public const string SecondaryXmlIndex = "SecondaryXmlIndex";
		public const string SpatialIndex = "SpatialIndex";
		public const string ColumnstoreIndex = "ColumnstoreIndex";
		public const string ClusteredColumnstoreIndex = "ClusteredColumnstoreIndex";
		public const string NonClusteredColumnstoreIndex = "NonClusteredColumnstoreIndex";

		public const string AnsiQuotes = "AnsiQuotes";

		/// <summary>
		/// From here on, most keys hold exactly their own constant name as the value.
		/// </summary>
		public const string SupportsUniqueColumnFlag = "SupportsUniqueColumnFlag";
		public const string SelectInsertDisabledTypes = "SelectInsertDisabledTypes";

		public const string DefaultDataPath = "DefaultDataPath";
		public const string DefaultBackupPath = "DefaultBackupPath";
		public const string Domain = "Domain";
		public const string ExclusionConstraint = "ExclusionConstraint";

		/// <summary>
		/// Short uppercase abbreviations, unlike the PascalCase keys above.
		/// </summary>
		public const string DefaultConstraintDefaultName = "DC";
		public const string ForeignKeyDefaultName = "FK";

		public const string IndexDefaultName = "IDX";
		public const string UniqueKeyDefaultName = "UK";
		public const string SpatialIndexDefaultName = "SPX";

		public const string PrimaryKeyDefaultName = "PK";
		public const string CheckConstraintDefaultName = "CK";
		public const string UniqueConstraintDefaultName = "KEY";

		public const string Caller = "CALLER";
		public const string Self = "SELF";
		public const string Owner = "OWNER";

		public const string PartitionInfo = "PartitionInfo";

		public const string PartitionColumn = "PartitionColumn";

		public const string SubPartitionColumn = "SubPartitionColumn";
		public const string Template = "Template";

		public const string IndexOrganizationInfo = "IndexOrganizationInfo";
		public const string IndexOrganizationStorage = "IndexOrganizationStorage";
		public const string ViewOptions = "ViewOptions";
		public const string Comment = "Comment";
		public const string ColumnComment = "ColumnComment";

		public const string ContractMessageUsages = "ContractMessageUsages";
		public const string ServiceContractUsages = "ServiceContractUsages";
		public const string ConstraintColumns = "ConstraintColumns";
		public const string IndexesColumns = "IndexesColumns";
		public const string ClusteredColumnsOfTable = "ClusteredColumnsOfTable";
		public const string IndexColumn = "IndexColumn";
		public const string StatisticsColumns = "StatisticsColumns";
		public const string ProcedureOptions = "ProcedureOptions";
		public const string PackageProcAndFunc = "PackageProcAndFunc";

		public const string IndexPartitionInfo = "IndexPartitionInfo";
		public const string IndexPartitionColumn = "IndexPartitionColumn";
		public const string IndexSubPartitionColumn = "IndexSubPartitionColumn";
		public const string IndexPartition = "IndexPartition";

		/// <summary>
		/// The value contains spaces.
		/// </summary>
		public const string EventNotificationEvents = "Event Notification Events";
		public const string EventNotificationExtendedProperties = "EventNotificationExtendedProperties";

		/// <summary>
		/// Uppercase values; under a case-sensitive comparison only text in exactly this case
		/// matches.
		/// </summary>
		public const string Valid = "VALID";
		public const string StatusInvalid = "INVALID";

		/// <summary>
		/// Verbatim literals; with no escapes inside, they hold the same text as plain literals.
		/// </summary>
		public const string ReferencedTableOwner = @"ReferencedTableOwner";
		public const string ReferencedTableName = @"ReferencedTableName";
		public const string ReferencedColumn = "ReferencedColumn";

		public const string SetRefTableDelegate = "SetRefTableDelegate";

		/// <summary>
		/// The only integer constants in this class.
		/// </summary>
		public const int MaxCriteriaLength = 200;
		public const int MaxUseCriteriaThreshold = 10;
		/// <summary>
		/// Capability keys; each value equals its constant name.
		/// </summary>
		public const string SupportsSubPartitioning = "SupportsSubPartitioning";
		public const string SupportsPartitioning = "SupportsPartitioning";
		public const string SupportsSparse = "SupportsSparse";
		public const string SupportsSpatial = "SupportsSpatial";
		public const string SupportsFilestream = "SupportsFilestream";
		public const string SupportsMemoryOptimizedData = "SupportsMemoryOptimizedData";
		public const string SupportsPersistence = "SupportsPersistence";
		public const string SupportsDataCompression = "SupportsDataCompression";
		public const string SupportsDatabaseEncryption = "SupportsDatabaseEncryption";
		public const string SupportsPartitionColumn = "SupportsPartitionColumn";
		public const string SupportsComputedColumns = "SupportsComputedColumns";
		public const string SupportsForeignKeyActions = "SupportsForeignKeyActions";
		public const string SupportsDefaultName = "SupportsDefaultName";
		public const string SupportsPartitionSheme = "SupportsPartitionSheme";
		public const string SupportsPartitionFunction = "SupportsPartitionFunction";
		public const string SupportsColumnSet = "SupportsColumnSet";
		public const string SupportsFilterPredicate = "SupportsFilterPredicate";
		public const string SupportsIndexLocks = "SupportsIndexLocks";
		public const string SupportsServerPrivileges = "SupportsServerPrivileges";
		public const string SupportsAuthorization = "SupportsAuthorization";
		public const string SupportsTableComments = "SupportsTableComments";
		public const string SupportsViewComments = "SupportsViewComments";
		public const string SupportsColumnComments = "SupportsColumnComments";
		public const string SupportsProcedureComments = "SupportsProcedureComments";
		public const string SupportsFullTextCatalogOption = "SupportsFullTextCatalogOption";
		public const string SupportsFullTextCatalogFilegroup = "SupportsFullTextCatalogFilegroup";
		public const string SupportsFullTextCatalogDefault = "SupportsFullTextCatalogDefault";
		public const string SupportsFullTextCatalogPath = "SupportsFullTextCatalogPath";
		public const string SupportsFullTextEnabledChange = "SupportsFullTextEnabledChange";
		public const string SupportsFullTextStopLists = "SupportsFullTextStopLists";
		public const string SupportsFullTextIndexFilegroup = "SupportsFullTextIndexFilegroup";
		public const string SupportsFulltextIndexOnView = "SupportsFulltextIndexOnView";
		public const string SupportsFulltextIndexOnTable = "SupportsFulltextIndexOnTable";
		public const string SupportsAnsiNullsOption = "SupportsAnsiNullsOption";
		public const string SupportsConcatNullYieldsNullOption = "SupportsConcatNullYieldsNullOption";
		public const string SupportsExecutionContext = "SupportsExecutionContext";
		public const string SupportsLockEscalation = "SupportsLockEscalation";
		public const string SupportsAppendUpdate = "SupportsAppendUpdate";
		public const string SupportsUpsertInBulkInsertMode = "SupportsUpsertInBulkInsertMode";
		public const string SupportsBulkInsert = "SupportsBulkInsert";
		public const string SupportsSchemaName = "SupportsSchemaName";
		public const string SupportsSourceControlLink = "SupportsSourceControlLink";
		public const string SupportsDependencies = "SupportsDependencies";
		public const string SupportsUniqueIndexesForFK = "SupportsUniqueIndexesForFK";
		public const string SupportsSignatures = "SupportsSignatures";
		public const string SupportsDbObjectRefactoring = "SupportsDbObjectRefactoring";
		public const string SupportsChecksumPageVerify = "SupportsChecksumPageVerify";
		public const string SupportsServiceBroker = "SupportsServiceBroker";
		public const string SupportsHonorBrokerPriority = "SupportsHonorBrokerPriority";
		public const string SupportsNativeCompilation = "SupportsNativeCompilation";
		public const string SupportsIncremental = "SupportsIncremental";
		public const string SupportsDepricatedRaiseError = "SupportsDepricatedRaiseError";


		public const string DefaultPassword = "passw0rd";

		public const string TriggerSignature = "TriggerSignature";

		public const string ExtendedColumnProperty = "ExtendedColumnProperty";
		public const string ExtendedIndexProperty = "ExtendedIndexProperty";
		public const string ExtendedConstraintProperty = "ExtendedConstraintProperty";
		public const string ExtendedParameterProperty = "ExtendedParameterProperty";
		public const string ExtendedTriggerProperty = "ExtendedTriggerProperty";
		public const string ExtendedDefaultConstraintProperty = "ExtendedDefaultConstraintProperty";

		public const string AvailablePrivileges = "AvailablePrivileges";

		public const string GroupByServerVersion = "GroupByServerVersion";

		/// <summary>
		/// Lowercase prefixes; multi-word ones use underscores, such as user_type and
		/// materialized_view_log.
		/// </summary>
		public const string DatabasePrefix = "database";

		public const string TablePrefix = "table";
		public const string ViewPrefix = "view";
		public const string ProcedurePrefix = "procedure";
		public const string FunctionPrefix = "function";
		public const string TriggerPrefix = "trigger";
		public const string SynonymPrefix = "synonym";
		public const string SequencePrefix = "sequence";
		public const string LogFilePrefix = "log";
		public const string PackagePrefix = "package";
		public const string UserTypePrefix = "user_type";

		public const string MaterializedViewPrefix = "materialized_view";
		public const string MaterializedViewLogPrefix = "materialized_view_log";

		public const string XmlSchemaPrefix = "xml_schema";
		public const string ClusterPrefix = "cluster";
		public const string DbLinkPrefix = "db_link";
		public const string UdfPrefix = "udf";
		public const string EventPrefix = "event";

		public const string AggregateAttributeData = "AggregateAttributeData";
		public const string AssemblyFile = "AssemblyFile";
		public const string AssemblyMetadata = "AssemblyMetadata";
		public const string ColumnType = "ColumnType";
		public const string FieldData = "FieldData";
		public const string FunctionAttributeData = "FunctionAttributeData";
		public const string ParameterData = "ParameterData";
		public const string UDTAttributeData = "UDTAttributeData";
		public const string TypeData = "TypeData";
		public const string TriggerFireOrder = "TriggerFireOrder";
		public const string ProcedureStorage = "ProcedureStorage";
		public const string RoleMember = "RoleMember";
		public const string MethodData = "MethodData";
		public const string ColumnDetails = "ColumnDetails";
		public const string ColumnDetail = "ColumnDetail";
		public const string StopWord = "StopWord";
		/// <summary>
		/// Same value as DatabaseFile, so either constant names the same key.
		/// </summary>
		public const string DbFile = "DatabaseFile";
		public const string Role = "Role";

		/// <summary>
		/// Composite format string for string.Format: formatting it with 4 yields MAXDOP = 4.
		/// </summary>
		public const string IndexOption_MAXDOP = "MAXDOP = {0}";

	}
	#endregion

	#region DbObjectModelCollectionExtensions

	/// <summary>
	/// Edits IDbObjectModelCollection.LoadUpMask as a bit set of DbObjectType values. Each method
	/// does one compound read and write of the property.
	/// </summary>
	public static class DbObjectModelCollectionExtensions
	{
		/// <summary>
		/// Adds the type to load up mask.
		/// </summary>
		/// <param name="collection">This collection.</param>
		/// <param name="type">The type to add.</param>
		public static void AddLoadUpType(this IDbObjectModelCollection collection, DbObjectType type)
		{
			// Bitwise OR sets the bits of type and keeps all others, so adding a type already
			// present leaves the mask unchanged. With mask 0b0101 and type 0b0010, the result is
			// 0b0111.
			collection.LoadUpMask |= type;
		}
		/// <summary>
		/// Removes the type from load up mask.
		/// </summary>
		/// <param name="collection">This collection.</param>
		/// <param name="type">The type to remove.</param>
		public static void RemoveLoadUpType(this IDbObjectModelCollection collection, DbObjectType type)
		{
			// AND with the complement clears only the bits of type, and removing an absent type
			// changes nothing. With mask 0b0111 and type 0b0010, the result is 0b0101; if type
			// holds several bits, all of them are cleared.
			collection.LoadUpMask &= ~type;
		}
	}
	#endregion

	#region OutlineNode
	/// <summary>
	/// Leaf outline entry that stores only Text and IsMessage. Every other member returns a fixed
	/// value and its setters discard input, so the node never gains children, a parent, an image or
	/// a text span.
	/// </summary>
	public class OutlineNode : IOutlineNode, IOutlineMessage
	{
		public OutlineNode(string text)
		{
			Text = text;
		}

		#region IOutlineNode Members

		public bool IsMessage { get; set; }

		/// <summary>
		/// Always false, matching Nodes returning null, so code that walks Nodes without checking
		/// HasChildren gets null.
		/// </summary>
		public bool HasChildren { get { return false; } }

		/// <summary>
		/// Fixed at -1; the setter discards whatever is assigned.
		/// </summary>
		public int ImageIndex
		{
			get { return -1; }
			set { }
		}

		/// <summary>
		/// Returns null rather than an empty list.
		/// </summary>
		public IList<IOutlineNode> Nodes
		{
			get { return null; }
		}

		/// <summary>
		/// Always null; the node has no parent link.
		/// </summary>
		public IOutlineNode Parent
		{
			get { return null; }
		}

		public string Text
		{
			get;
			set;
		}

		/// <summary>
		/// Always TextSpan.Empty; assigned spans are dropped.
		/// </summary>
		public TextSpan TextSpan
		{
			get { return TextSpan.Empty; }
			set { }
		}

		/// <summary>
		/// Fixed at VisibilityState.Always, with no setter.
		/// </summary>
		public VisibilityState Visibility
		{
			get { return VisibilityState.Always; }
		}

		/// <summary>
		/// Returns false for every argument, the node itself included, so this overload never
		/// reports a match.
		/// </summary>
		public bool Equals(IOutlineNode node)
		{
			return false;
		}

		#endregion
	}
	#endregion

	#region ReferenceNameEntry
	/// <summary>
	/// Plain record of public fields: a name part, its text span and a context id. None are
	/// validated, and all stay at their defaults until set.
	/// </summary>
	public class ReferenceNameEntry
	{
		public string NamePart;
		public TextSpan Span;
		public string ContextId;
	}
	#endregion

	#region ValidateChangesEventArgs

	/// <summary>
	/// Inherits Cancel from CancelEventArgs, so a handler can veto the change. The original and
	/// modified objects are fixed at construction, while Warning stays writable for handlers.
	/// </summary>
	public class ValidateChangesEventArgs : CancelEventArgs
	{
		private IDbObject original;
		private IDbObject modified;

		public ValidateChangesEventArgs(IDbObject original, IDbObject modified)
		{
			this.original = original;
			this.modified = modified;
		}

		public IDbObject OriginalDbObject
		{
			get { return this.original; }
		}

		public IDbObject ModifiedDbObject
		{
			get { return this.modified; }
		}

		/// <summary>
		/// Null until a handler assigns text.
		/// </summary>
		private string warning;

		/// <summary>
		/// Gets / sets warning text that is displayed on form with warning icon
		/// </summary>
		public string Warning
		{
			get { return this.warning; }
			set { this.warning = value; }
		}

	}

	#endregion

	#region DbObjectCompilationExceptionBase

	/// <summary>
	/// Contains information about DbObject compilation exception.
	/// </summary>
	public abstract class DbObjectCompilationExceptionBase : Exception
	{
		/// <summary>
		/// Protected, so only derived types create it. errorText becomes the exception Message, and
		/// innerException is passed to the base constructor.
		/// </summary>
		protected DbObjectCompilationExceptionBase(IDbObject dbObject, ErrorCategory errorType, string errorText, Exception innerException)
			: base(errorText, innerException)
		{
			this.DbObject = dbObject;
			this.ErrorType = errorType;
		}

		/// <summary>
		/// Gets the dbObject
		/// </summary>
		public IDbObject DbObject { get; private set; }

		/// <summary>
		/// Gets error type
		/// </summary>
		public ErrorCategory ErrorType { get; private set; }
	}

	#endregion

	#region DbObjectEventArgs

	/// <summary>
	/// Pairs a database object with an identifier typed as object. Both are set once, and either
	/// can be null because the constructor does not check them.
	/// </summary>
	public class DbObjectEventArgs : EventArgs
	{
		private IDbObject dbObject;
		private object objectId;

		public DbObjectEventArgs(IDbObject dbObject, object objectId)
		{
			this.dbObject = dbObject;
			this.objectId = objectId;
		}

		public IDbObject DbObject
		{
			get { return this.dbObject; }
		}

		public object ObjectId
		{
			get { return this.objectId; }
		}
	}
	#endregion
	#region DbObjectRenamedEventArgs

	/// <summary>
	/// Immutable record of a rename: all five values are readonly fields set in the constructor, so
	/// one instance keeps the same old and new id and full name for its lifetime.
	/// </summary>
	public class DbObjectRenamedEventArgs : EventArgs
	{
		private readonly IDbObject dbObject;
		private readonly object oldId;
		private readonly object newId;
		private readonly string oldFullName;
		private readonly string newFullName;

		public DbObjectRenamedEventArgs(IDbObject dbObject,
			object oldId, object newId, string oldFullName, string newFullName)
		{
			this.dbObject = dbObject;
			this.oldId = oldId;
			this.newId = newId;
			this.oldFullName = oldFullName;
			this.newFullName = newFullName;
		}

		public IDbObject DbObject
		{
			get { return this.dbObject; }
		}

		public object OldId
		{
			get { return this.oldId; }
		}

		public object NewId
		{
			get { return this.newId; }
		}

		public string OldFullName
		{
			get { return this.oldFullName; }
		}

		public string NewFullName
		{
			get { return this.newFullName; }
		}
	}

	#endregion

	#region DbObjectCompilerBeforeExecuteEventArgs
	/// <summary>
	/// Provides information about before execute compilation DBObject event.
	/// </summary>
	public class DbObjectCompilerBeforeExecuteEventArgs : EventArgs
	{
		/// <summary>
		/// Skip starts false, so compilation goes ahead unless a handler sets it. DbObject and
		/// SqlText have private setters and keep the values passed in.
		/// </summary>
		public DbObjectCompilerBeforeExecuteEventArgs(IDbObject dbObject, string sqlText)
		{
			DbObject = dbObject;
			SqlText = sqlText;
		}

		/// <summary>
		/// Gets dbObject.
		/// </summary>
		public IDbObject DbObject { get; private set; }

		/// <summary>
		/// Gets compilation database object SQL text
		/// </summary>
		public string SqlText { get; private set; }

		/// <summary>
		/// Gets / sets value indicating whether to the skip current database object compilation.
		/// </summary>
		public bool Skip { get; set; }

	}
	#endregion
}
