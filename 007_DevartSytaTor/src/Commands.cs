/*
 * Extends CommonCommands with string command identifiers for database, security-object, index,
 * statistics, profiler, backup and restore actions. Each is a const, so its value is compiled into
 * every assembly that references it, and changing a value means rebuilding those assemblies. Code
 * matching commands by string sees only the value, and a few values differ from their field names.
 */
namespace Devart.SytaTor
{
	public class Commands: CommonCommands
	{
		/// <summary>
		/// The Show...Form entries are separate identifiers from the action commands they sit
		/// beside, so a form command and its action never share a string; the detach action itself
		/// is DetachDatabase further down.
		/// </summary>
		public const string EncryptDatabase = "EncryptDatabase";

		public const string ShowEncryptDatabaseForm = "ShowEncryptDatabaseForm";

		public const string AttachDatabase = "AttachDatabase";

		public const string ShowAttachDatabaseForm = "ShowAttachDatabaseForm";
		
		public const string ShowDetachDatabaseForm = "ShowDetachDatabaseForm";

		public const string NewDatabaseMenu = "NewDatabaseMenu";

		public const string NewDatabase = "NewDatabase";

		public const string TasksMenu = "TasksMenu";

		public const string NewScalarFunction = "NewScalarFunction";

		public const string NewTableValuedFunction = "NewTableValuedFunction";

		public const string NewAggregateFunction = "NewAggregateFunction";

		public const string NewDdlTrigger = "NewDdlTrigger";

		public const string NewDmlTrigger = "NewDmlTrigger";

		public const string NewAppRole = "NewAppRole";

		public const string NewLogin = "NewLogin";

		public const string NewRole = "NewRole";

		/// <summary>
		/// Opens the index group: seven New...Index commands follow, and each has a
		/// New...IndexDialogMode counterpart below with the same index kind in its name.
		/// </summary>
		public const string NewIndexMenu = "NewIndexMenu";

		public const string NewClusteredIndex = "NewClusteredIndex";

		public const string NewNonClusteredIndex = "NewNonClusteredIndex";

		public const string NewPrimaryXmlIndex = "NewPrimaryXmlIndex";

		public const string NewSecondaryXmlIndex = "NewSecondaryXmlIndex";

		public const string NewSpatialIndex = "NewSpatialIndex";

		public const string NewClusteredColumnstoreIndex = "NewClusteredColumnstoreIndex";

		public const string NewNonClusteredColumnstoreIndex = "NewNonClusteredColumnstoreIndex";

		/// <summary>
		/// Dialog-mode counterparts of the seven index commands above, in the same order:
		/// clustered, nonclustered, primary XML, secondary XML, spatial, clustered columnstore,
		/// nonclustered columnstore.
		/// </summary>
		public const string NewClusteredIndexDialogMode = "NewClusteredIndexDialogMode";

		public const string NewNonClusteredIndexDialogMode = "NewNonClusteredIndexDialogMode";

		public const string NewPrimaryXmlIndexDialogMode = "NewPrimaryXmlIndexDialogMode";

		public const string NewSecondaryXmlIndexDialogMode = "NewSecondaryXmlIndexDialogMode";

		public const string NewSpatialIndexDialogMode = "NewSpatialIndexDialogMode";

		public const string NewClusteredColumnstoreIndexDialogMode = "NewClusteredColumnstoreIndexDialogMode";

		public const string NewNonClusteredColumnstoreIndexDialogMode = "NewNonClusteredColumnstoreIndexDialogMode";

		public const string NewSchema = "NewSchema";

		/// <summary>
		/// The value is "NewStatistic", singular unlike the field name, so any code matching by
		/// string must use this exact value.
		/// </summary>
		public const string NewStatistics = "NewStatistic";

		public const string EditStatistics = "EditStatistics";
		
		public const string DeleteStatistics = "DeleteStatistics";

		public const string UpdateStatistics = "UpdateStatistics";

		public const string UpdateAllStatistics = "UpdateAllStatistics";

		public const string EditDatabase = "EditDatabase";

		public const string EditAppRole = "EditAppRole";

		public const string EditLogin = "EditLogin";

		public const string EditRole = "EditRole";

		public const string EditSchema = "EditSchema";

		public const string EditUser = "EditUser";

		public const string DetachDatabase = "DetachDatabase";

		public const string TakeOffline = "TakeOffline";

		public const string BringOnline = "BringOnline";

		/// <summary>
		/// Index maintenance comes in pairs: each single-index command has an All... form with its
		/// own distinct string.
		/// </summary>
		public const string RebuildIndex = "RebuildIndex";

		public const string RebuildAllIndexes = "RebuildAllIndexes";

		public const string ReorganizeIndex = "ReorganizeIndex";

		public const string ReorganizeAllIndexes = "ReorganizeAllIndexes";

		public const string DisableIndex = "DisableIndex";

		public const string DisableAllIndexes = "DisableAllIndexes";

		/// <summary>
		/// ProfilerCostByMenu heads the cost choices; the four entries after it have values
		/// beginning "Cost" rather than their field names, so matching against field names would
		/// miss them.
		/// </summary>
		public const string ProfilerCostByMenu = "ProfilerCostByMenu";

		public const string ProfilerCostNone = "CostNone";

		public const string ProfilerCostCPU = "CostCPU";

		public const string ProfilerCostIO = "CostIO";

		public const string ProfilerCostTotal = "CostTotal";

		/// <summary>
		/// Heads the two line-width options below; unlike the cost options, their values keep the
		/// full field names.
		/// </summary>
		public const string ProfilerLineWidthesByMenu = "ProfilerLineWidthesByMenu";

		public const string ProfilerLineWidthRows = "ProfilerLineWidthRows";

		public const string ProfilerLineWidthDataSize = "ProfilerLineWidthDataSize";

		/// <summary>
		/// Backup, restore and server-event profiling each come as a command plus a ...Menu
		/// variant; ProfileServerEvents also has a start-page variant.
		/// </summary>
		public const string BackupDatabase = "BackupDatabase";
		
		public const string BackupDatabaseMenu = "BackupDatabaseMenu";

		public const string RestoreDatabase = "RestoreDatabase";

		public const string RestoreDatabaseMenu = "RestoreDatabaseManu";

		public const string ProfileServerEvents = "ProfileServerEvents";

		public const string ProfileServerEventsMenu = "ProfileServerEventsMenu";

		public const string ProfileServerEventsStartPage = "ProfileServerEventsStartPage";
	}
}
