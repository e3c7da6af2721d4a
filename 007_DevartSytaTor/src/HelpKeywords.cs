/*
 * Provides help keywords for the SQL Server dialogs, windows and wizard pages as strings, and
 * registers a web help topic name for each of them. The static constructor first builds every key
 * by prepending MsSqlPrefix to the field's own name. It then calls AddWebKeywords, which maps each
 * key to a topic string and hands the whole table to CommonHelpKeywords.AddWebKeywordTable. All of
 * this happens in the static constructor, so the table is registered once, the first time any
 * member of HelpKeywords is touched, and not at all if the class is never used.
 */
using System.Collections.Generic;

using Devart.Shell.Common;

namespace Devart.SytaTor
{
	/// <summary>
	/// Holds only static state; with a private constructor and sealed, it is never instantiated or
	/// derived from, so the static fields are its whole interface.
	/// </summary>
	public sealed class HelpKeywords
	{
	    /// <summary>
	    /// Keys for standalone dialogs and windows; being static readonly and set in the static
	    /// constructor, their values are read at run time rather than copied into callers at
	    /// compile time as a const would be.
	    /// </summary>
	    public static readonly string ConnectionEditorGeneral;
	    public static readonly string ConnectionEditorAdvanced;
	    public static readonly string ConnectionPrompt;
	    public static readonly string ServerBrowseDialog;
	    public static readonly string ParametersEditor;
	    public static readonly string SecurityManager;
	    public static readonly string AttachDatabaseForm;
	    public static readonly string DetachDatabaseForm;
	    public static readonly string EncryptionDialog;
	    public static readonly string RebuildIndexForm;
	    public static readonly string ReorganizeIndexForm;
	    public static readonly string DisableIndexForm;
	    public static readonly string MappingOwnersForm;

	    /// <summary>
	    /// Keys for the pages of the script generation wizard, one per page, in the same order as
	    /// their entries in AddWebKeywords.
	    /// </summary>
	    public static readonly string SchemaExportConnectionPage;
	    public static readonly string SchemaExportObjectsPage;
	    public static readonly string SchemaExportOptionsPage;
	    public static readonly string SchemaExportErrorsPage;
	    public static readonly string SchemaExportProgressPage;
	    public static readonly string SchemaExportFinishPage;

	    /// <summary>
	    /// Keys for the backup wizard pages, from the general page through progress to finish.
	    /// </summary>
	    public static readonly string BackupDatabaseGeneralPage;
	    public static readonly string BackupDatabaseMediaOptionsPage;
	    public static readonly string BackupDatabaseBackupOptionsPage;
	    public static readonly string BackupDatabaseProgressPage;
	    public static readonly string BackupDatabaseFinishPage;

	    /// <summary>
	    /// Keys for the restore wizard pages; each maps to a topic string ending in Restore_Wizard.
	    /// </summary>
	    public static readonly string RestoreDatabaseSourcePage;
	    public static readonly string RestoreDatabaseFilesPage;
	    public static readonly string RestoreDatabaseOptionsPage;
	    public static readonly string RestoreDatabaseProgressPage;
	    public static readonly string RestoreDatabaseFinishPage;

	    /// <summary>
	    /// Keys for the eight copy database wizard pages, including the logins and error handling
	    /// pages.
	    /// </summary>
	    public static readonly string CopyDatabaseSelectConnectionsPage;
	    public static readonly string CopyDatabaseSelectDatabasesPage;
	    public static readonly string CopyDatabaseTargetDatabasesPage;
	    public static readonly string CopyDatabaseTransferSettingsPage;
	    public static readonly string CopyDatabaseCopyLoginsPage;
	    public static readonly string CopyDatabaseTransferErrorOptionsPage;
	    public static readonly string CopyDatabaseProgressPage;
	    public static readonly string CopyDatabaseTransferFinishPage;

	    /// <summary>
	    /// Key for the start page; unlike the keys above it, it belongs to no dialog or wizard.
	    /// </summary>
	    public static readonly string StartPage;

		#region ctor
		/// <summary>
		/// Empty and private, so no code outside the class can create an instance.
		/// </summary>
		private HelpKeywords()
		{
		}

		/// <summary>
		/// Runs once, before the first access to any static member; every field must be assigned
		/// here before AddWebKeywords is called at the end.
		/// </summary>
		static HelpKeywords()
		{
		    // Every key is MsSqlPrefix plus the field name, for example
		    // "Devart.SytaTor.SqlServer.ConnectionEditorGeneral", which keeps the keys distinct
		    // from those of other modules.
		    ConnectionEditorGeneral = MsSqlPrefix + "ConnectionEditorGeneral";
		    ConnectionEditorAdvanced = MsSqlPrefix + "ConnectionEditorAdvanced";
		    ConnectionPrompt = MsSqlPrefix + "ConnectionPrompt";
		    ServerBrowseDialog = MsSqlPrefix + "ServerBrowseDialog";
		    ParametersEditor = MsSqlPrefix + "ParametersEditor";
		    SecurityManager = MsSqlPrefix + "SecurityManager";
		    AttachDatabaseForm = MsSqlPrefix + "AttachDatabaseForm";
		    DetachDatabaseForm = MsSqlPrefix + "DetachDatabaseForm";
		    EncryptionDialog = MsSqlPrefix + "EncryptionDialog";
		    RebuildIndexForm = MsSqlPrefix + "RebuildIndexForm";
		    ReorganizeIndexForm = MsSqlPrefix + "ReorganizeIndexForm";
		    DisableIndexForm = MsSqlPrefix + "DisableIndexForm";
		    MappingOwnersForm = MsSqlPrefix + "MappingOwnersForm";

		    SchemaExportConnectionPage = MsSqlPrefix + "SchemaExportConnectionPage";
		    SchemaExportObjectsPage = MsSqlPrefix + "SchemaExportObjectsPage";
		    SchemaExportOptionsPage = MsSqlPrefix + "SchemaExportOptionsPage";
		    SchemaExportErrorsPage = MsSqlPrefix + "SchemaExportErrorsPage";
		    SchemaExportProgressPage = MsSqlPrefix + "SchemaExportProgressPage";
		    SchemaExportFinishPage = MsSqlPrefix + "SchemaExportFinishPage";

		    BackupDatabaseGeneralPage = MsSqlPrefix + "BackupDatabaseGeneralPage";
		    BackupDatabaseMediaOptionsPage = MsSqlPrefix + "BackupDatabaseMediaOptionsPage";
		    BackupDatabaseBackupOptionsPage = MsSqlPrefix + "BackupDatabaseBackupOptionsPage";
		    BackupDatabaseProgressPage = MsSqlPrefix + "BackupDatabaseProgressPage";
		    BackupDatabaseFinishPage = MsSqlPrefix + "BackupDatabaseFinishPage";

		    RestoreDatabaseSourcePage = MsSqlPrefix + "RestoreDatabaseSourcePage";
		    RestoreDatabaseFilesPage = MsSqlPrefix + "RestoreDatabaseFilesPage";
		    RestoreDatabaseOptionsPage = MsSqlPrefix + "RestoreDatabaseOptionsPage";
		    RestoreDatabaseProgressPage = MsSqlPrefix + "RestoreDatabaseProgressPage";
		    RestoreDatabaseFinishPage = MsSqlPrefix + "RestoreDatabaseFinishPage";

		    CopyDatabaseSelectConnectionsPage = MsSqlPrefix + "CopyDatabaseSelectConnectionsPage";
		    CopyDatabaseSelectDatabasesPage = MsSqlPrefix + "CopyDatabaseSelectDatabasesPage";
		    CopyDatabaseTargetDatabasesPage = MsSqlPrefix + "CopyDatabaseTargetDatabasesPage";
		    CopyDatabaseTransferSettingsPage = MsSqlPrefix + "CopyDatabaseTransferSettingsPage";
		    CopyDatabaseCopyLoginsPage = MsSqlPrefix + "CopyDatabaseCopyLoginsPage";
		    CopyDatabaseTransferErrorOptionsPage = MsSqlPrefix + "CopyDatabaseTransferErrorOptionsPage";
		    CopyDatabaseProgressPage = MsSqlPrefix + "CopyDatabaseProgressPage";
		    CopyDatabaseTransferFinishPage = MsSqlPrefix + "CopyDatabaseTransferFinishPage";

		    StartPage = MsSqlPrefix + "StartPage";

			// Must stay after all the assignments: called earlier, the dictionary keys would still
			// be null and Dictionary would throw ArgumentNullException, which from a static
			// constructor surfaces as TypeInitializationException and leaves the class unusable.
			AddWebKeywords();
		}
		#endregion

		/// <summary>
		/// Builds a table from each help key to its web topic name and passes it on; each of the 38
		/// fields above has exactly one entry.
		/// </summary>
		private static void AddWebKeywords()
		{
		    // The collection initializer calls Add for each pair, so a repeated key throws
		    // ArgumentException; the keys stay distinct only while no two fields share a name
		    // after the prefix. A new field gets a web topic only if it is also given an entry
		    // here.
		    var keywords = new Dictionary<string, string>
		    {
		        {ConnectionEditorGeneral, "General_Database_Connection_Properties_Dialog_Box"},
		        {ConnectionEditorAdvanced, "Advanced_Database_Connection_Properties_Dialog_Box"},
		        {ConnectionPrompt, "Connect_to_SQL_Database_Dialog_Box"},
		        {ServerBrowseDialog, "Browse_for_Servers_Dialog_Box"},
		        {ParametersEditor, "Edit_Parameters_Dialog_Box"},
		        {SecurityManager, "Security_Manager_Window"},
		        {AttachDatabaseForm, "Attach_Database_Wizard"},
		        {DetachDatabaseForm, "Detach_Database_Wizard"},
		        {EncryptionDialog, "Manage_Database_Encryption_Dialog_Box"},
		        {RebuildIndexForm, "Rebuild_Indexes_Dialog_Box"},
		        {ReorganizeIndexForm, "Reorganize_Indexes_Dialog_Box"},
		        {DisableIndexForm, "Disable_Indexes_Dialog_Box"},
		        {MappingOwnersForm, "Map_Schemas_Dialog_Box"},

		        {SchemaExportConnectionPage, "General_Generate_Script_Wizard"},
		        {SchemaExportObjectsPage, "Script_Content_Generate_Script_Wizard"},
		        {SchemaExportOptionsPage, "Options_Generate_Script_Wizard"},
		        {SchemaExportErrorsPage, "Errors_Handling_Generate_Script_Wizard"},
		        {SchemaExportProgressPage, "Progress_Generate_Script_Wizard"},
		        {SchemaExportFinishPage, "Finish_Generate_Script_Wizard"},

		        {BackupDatabaseGeneralPage, "General_Backup_Wizard"},
		        {BackupDatabaseMediaOptionsPage, "Media_Options_Backup_Wizard"},
		        {BackupDatabaseBackupOptionsPage, "Backup_Options_Backup_Wizard"},
		        {BackupDatabaseProgressPage, "Progress_Backup_Wizard"},
		        {BackupDatabaseFinishPage, "Finish_Backup_Wizard"},

		        {RestoreDatabaseSourcePage, "Source_and_Target__Restore_Wizard"},
		        {RestoreDatabaseFilesPage, "Files__Restore_Wizard"},
		        {RestoreDatabaseOptionsPage, "Options__Restore_Wizard"},
		        {RestoreDatabaseProgressPage, "Restoring__Restore_Wizard"},
		        {RestoreDatabaseFinishPage, "Operation_Complete__Restore_Wizard"},

		        {CopyDatabaseSelectConnectionsPage, "Source_and_target_Copy_Database_Wizard"},
		        {CopyDatabaseSelectDatabasesPage, "Select_databases_Copy_Database_Wizard"},
		        {CopyDatabaseTargetDatabasesPage, "Target_databases_Copy_Database_Wizard"},
		        {CopyDatabaseTransferSettingsPage, "Transfer_Settings_Copy_Database_Wizard"},
		        {CopyDatabaseCopyLoginsPage, "Copy_Logins_Copy_Database_Wizard"},
		        {CopyDatabaseTransferErrorOptionsPage, "Errors_handling_Copy_Database_Wizard"},
		        {CopyDatabaseProgressPage, "Progress_Copy_Database_Wizard"},
		        {CopyDatabaseTransferFinishPage, "Finish_Copy_Database_Wizard"},

		        {StartPage, "sytaTor_Studio_for_SQL_Server_Start_Page"}
		    };

		    // The table is built fresh on each call, but the static constructor calls this method
		    // only once.
		    CommonHelpKeywords.AddWebKeywordTable(keywords);
		}

		/// <summary>
		/// Shared prefix for every key; as a const it is substituted at compile time, so declaring
		/// it after the static constructor does not affect its use there.
		/// </summary>
		private const string MsSqlPrefix = "Devart.SytaTor.SqlServer.";
	}

} // namespace Devart.SytaTor
