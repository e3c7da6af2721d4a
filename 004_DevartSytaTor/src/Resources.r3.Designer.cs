namespace Devart.SytaTor {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class SR {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SR() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Devart.SytaTor.SR", typeof(SR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AbortMessage {
            get {
                return ResourceManager.GetString("AbortMessage", resourceCulture);
            }
        }
        
        public static string AbortQuestion {
            get {
                return ResourceManager.GetString("AbortQuestion", resourceCulture);
            }
        }
        
        public static string ActionDesignGeneratedText {
            get {
                return ResourceManager.GetString("ActionDesignGeneratedText", resourceCulture);
            }
        }
        
        public static string AddExFile {
            get {
                return ResourceManager.GetString("AddExFile", resourceCulture);
            }
        }
        
        public static string AddNewFile {
            get {
                return ResourceManager.GetString("AddNewFile", resourceCulture);
            }
        }
        
        public static string AllowNullValue {
            get {
                return ResourceManager.GetString("AllowNullValue", resourceCulture);
            }
        }
        
        public static string AllUsersHaveBeenRemoved {
            get {
                return ResourceManager.GetString("AllUsersHaveBeenRemoved", resourceCulture);
            }
        }
        
        public static string AlreadyExists {
            get {
                return ResourceManager.GetString("AlreadyExists", resourceCulture);
            }
        }
        
        public static string AnySqlFileFilter {
            get {
                return ResourceManager.GetString("AnySqlFileFilter", resourceCulture);
            }
        }
        
        public static string AskAbortExecution {
            get {
                return ResourceManager.GetString("AskAbortExecution", resourceCulture);
            }
        }
        
        public static string AskAssignConnectionToProject {
            get {
                return ResourceManager.GetString("AskAssignConnectionToProject", resourceCulture);
            }
        }
        
        public static string AskCloseOnDelete {
            get {
                return ResourceManager.GetString("AskCloseOnDelete", resourceCulture);
            }
        }
        
        public static string AskExecute {
            get {
                return ResourceManager.GetString("AskExecute", resourceCulture);
            }
        }
        
        public static string AskFileOverwrite {
            get {
                return ResourceManager.GetString("AskFileOverwrite", resourceCulture);
            }
        }
        
        public static string AskReloadSql {
            get {
                return ResourceManager.GetString("AskReloadSql", resourceCulture);
            }
        }
        
        public static string AutoCompletionAction {
            get {
                return ResourceManager.GetString("AutoCompletionAction", resourceCulture);
            }
        }
        
        public static string AvoidSaveDuringBuild {
            get {
                return ResourceManager.GetString("AvoidSaveDuringBuild", resourceCulture);
            }
        }
        
        public static string AvoidSaveDuringDeploy {
            get {
                return ResourceManager.GetString("AvoidSaveDuringDeploy", resourceCulture);
            }
        }
        
        public static string BackupDestinationControl_DatabaseColumn_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_DatabaseColumn_Text", resourceCulture);
            }
        }
        
        public static string BackupDestinationControl_DateColumn_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_DateColumn_Text", resourceCulture);
            }
        }
        
        public static string BackupDestinationControl_FileNameColumn_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_FileNameColumn_Text", resourceCulture);
            }
        }
        
        public static string BackupDestinationControl_ServerColumn_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_ServerColumn_Text", resourceCulture);
            }
        }
        
        public static string BackupDestinationControl_TypeColumn_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_TypeColumn_Text", resourceCulture);
            }
        }
        
        public static string BackupFinishPage_BackupFailMsg {
            get {
                return ResourceManager.GetString("BackupFinishPage_BackupFailMsg", resourceCulture);
            }
        }
        
        public static string BackupFinishPage_BackupSuccessMsg {
            get {
                return ResourceManager.GetString("BackupFinishPage_BackupSuccessMsg", resourceCulture);
            }
        }
        
        public static string BackupFinishPage_OpenFolder {
            get {
                return ResourceManager.GetString("BackupFinishPage_OpenFolder", resourceCulture);
            }
        }
        
        public static string BackupFinishPage_OpenScript {
            get {
                return ResourceManager.GetString("BackupFinishPage_OpenScript", resourceCulture);
            }
        }
        
        public static string Backuping {
            get {
                return ResourceManager.GetString("Backuping", resourceCulture);
            }
        }
        
        public static string BackupObjectsNotFoundLogHeader {
            get {
                return ResourceManager.GetString("BackupObjectsNotFoundLogHeader", resourceCulture);
            }
        }
        
        public static string BackupProgressPage_Caption {
            get {
                return ResourceManager.GetString("BackupProgressPage_Caption", resourceCulture);
            }
        }
        
        public static string BackupProgressPage_lbCurrentOperation {
            get {
                return ResourceManager.GetString("BackupProgressPage_lbCurrentOperation", resourceCulture);
            }
        }
        
        public static string BackupWarningObjectsCannotContaintData {
            get {
                return ResourceManager.GetString("BackupWarningObjectsCannotContaintData", resourceCulture);
            }
        }
        
        public static string BackupWizard_SaveAndProceed {
            get {
                return ResourceManager.GetString("BackupWizard_SaveAndProceed", resourceCulture);
            }
        }
        
        public static string BrowseOuput {
            get {
                return ResourceManager.GetString("BrowseOuput", resourceCulture);
            }
        }
        
        public static string BrowseSnapshot {
            get {
                return ResourceManager.GetString("BrowseSnapshot", resourceCulture);
            }
        }
        
        public static string CancelOperationQuestion {
            get {
                return ResourceManager.GetString("CancelOperationQuestion", resourceCulture);
            }
        }
        
        public static string CancelProcessQuestion {
            get {
                return ResourceManager.GetString("CancelProcessQuestion", resourceCulture);
            }
        }
        
        public static string CannotChangeConnectionForNonEmptyQB {
            get {
                return ResourceManager.GetString("CannotChangeConnectionForNonEmptyQB", resourceCulture);
            }
        }
        
        public static string CannotChangeConnectionWhileOperation {
            get {
                return ResourceManager.GetString("CannotChangeConnectionWhileOperation", resourceCulture);
            }
        }
        
        public static string CannotGenerateExecutionPlan {
            get {
                return ResourceManager.GetString("CannotGenerateExecutionPlan", resourceCulture);
            }
        }
        
        public static string CasePage {
            get {
                return ResourceManager.GetString("CasePage", resourceCulture);
            }
        }
        
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        public static string CheckUpdatesCmdText {
            get {
                return ResourceManager.GetString("CheckUpdatesCmdText", resourceCulture);
            }
        }
        
        public static string ClickEllipsisToSelectFile {
            get {
                return ResourceManager.GetString("ClickEllipsisToSelectFile", resourceCulture);
            }
        }
        
        public static string ClickEllipsisToSelectFolder {
            get {
                return ResourceManager.GetString("ClickEllipsisToSelectFolder", resourceCulture);
            }
        }
        
        public static string CloseButtonText {
            get {
                return ResourceManager.GetString("CloseButtonText", resourceCulture);
            }
        }
        
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        public static string Collation {
            get {
                return ResourceManager.GetString("Collation", resourceCulture);
            }
        }
        
        public static string CommandLineExecuteMoniker {
            get {
                return ResourceManager.GetString("CommandLineExecuteMoniker", resourceCulture);
            }
        }
        
        public static string CommandLineOptionEncoding {
            get {
                return ResourceManager.GetString("CommandLineOptionEncoding", resourceCulture);
            }
        }
        
        public static string CommentDefinition {
            get {
                return ResourceManager.GetString("CommentDefinition", resourceCulture);
            }
        }
        
        public static string CommentDefinitionPattern {
            get {
                return ResourceManager.GetString("CommentDefinitionPattern", resourceCulture);
            }
        }
        
        public static string CommentDropping {
            get {
                return ResourceManager.GetString("CommentDropping", resourceCulture);
            }
        }
        
        public static string CommentTableData {
            get {
                return ResourceManager.GetString("CommentTableData", resourceCulture);
            }
        }
        
        public static string CompilationFailedMsg {
            get {
                return ResourceManager.GetString("CompilationFailedMsg", resourceCulture);
            }
        }
        
        public static string CompressionLevelBestSpeed {
            get {
                return ResourceManager.GetString("CompressionLevelBestSpeed", resourceCulture);
            }
        }
        
        public static string CompressionLevelDefault {
            get {
                return ResourceManager.GetString("CompressionLevelDefault", resourceCulture);
            }
        }
        
        public static string CompressionLevelFast {
            get {
                return ResourceManager.GetString("CompressionLevelFast", resourceCulture);
            }
        }
        
        public static string CompressionLevelGood {
            get {
                return ResourceManager.GetString("CompressionLevelGood", resourceCulture);
            }
        }
        
        public static string CompressionLevelMaximum {
            get {
                return ResourceManager.GetString("CompressionLevelMaximum", resourceCulture);
            }
        }
        
        public static string CompressionLevelNone {
            get {
                return ResourceManager.GetString("CompressionLevelNone", resourceCulture);
            }
        }
        
        public static string ConfirmFilesReplace {
            get {
                return ResourceManager.GetString("ConfirmFilesReplace", resourceCulture);
            }
        }
        
        public static string ConfirmRemoveConnectionLink {
            get {
                return ResourceManager.GetString("ConfirmRemoveConnectionLink", resourceCulture);
            }
        }
        
        public static string ConfirmRemoveFileFromProject {
            get {
                return ResourceManager.GetString("ConfirmRemoveFileFromProject", resourceCulture);
            }
        }
        
        public static string ConfirmRemoveFolderFromProject {
            get {
                return ResourceManager.GetString("ConfirmRemoveFolderFromProject", resourceCulture);
            }
        }
        
        public static string ConfirmRemoveObjectItem {
            get {
                return ResourceManager.GetString("ConfirmRemoveObjectItem", resourceCulture);
            }
        }
        
        public static string ConnectionChangingDuringUpdate {
            get {
                return ResourceManager.GetString("ConnectionChangingDuringUpdate", resourceCulture);
            }
        }
        
        public static string ConnectionCloseErrorMessage {
            get {
                return ResourceManager.GetString("ConnectionCloseErrorMessage", resourceCulture);
            }
        }
        
        public static string ConnectionEditorForm_EmptyConnectionString {
            get {
                return ResourceManager.GetString("ConnectionEditorForm_EmptyConnectionString", resourceCulture);
            }
        }
        
        public static string ConnectionPage_Caption {
            get {
                return ResourceManager.GetString("ConnectionPage_Caption", resourceCulture);
            }
        }
        
        public static string ConnectionPage_Description {
            get {
                return ResourceManager.GetString("ConnectionPage_Description", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        public static string CreateNewProfile {
            get {
                return ResourceManager.GetString("CreateNewProfile", resourceCulture);
            }
        }
        
        public static string CreateNewRole {
            get {
                return ResourceManager.GetString("CreateNewRole", resourceCulture);
            }
        }
        
        public static string CreateNewUser {
            get {
                return ResourceManager.GetString("CreateNewUser", resourceCulture);
            }
        }
        
        public static string CreateNonExistDirectoryQuestion {
            get {
                return ResourceManager.GetString("CreateNonExistDirectoryQuestion", resourceCulture);
            }
        }
        
        public static string CreateScriptsFolderCmdText {
            get {
                return ResourceManager.GetString("CreateScriptsFolderCmdText", resourceCulture);
            }
        }
        
        public static string CreateScriptsFolderCmdToolTip {
            get {
                return ResourceManager.GetString("CreateScriptsFolderCmdToolTip", resourceCulture);
            }
        }
        
        public static string CreateScriptsFolderOrSnapshotCmdText {
            get {
                return ResourceManager.GetString("CreateScriptsFolderOrSnapshotCmdText", resourceCulture);
            }
        }
        
        public static string CreateScriptsFolderOrSnapshotCmdToolTip {
            get {
                return ResourceManager.GetString("CreateScriptsFolderOrSnapshotCmdToolTip", resourceCulture);
            }
        }

        public static string CreateSnapshotCmdText {
            get {
                return ResourceManager.GetString("CreateSnapshotCmdText", resourceCulture);
            }
        }
        
        public static string CriticalModuleFailed {
            get {
                return ResourceManager.GetString("CriticalModuleFailed", resourceCulture);
            }
        }
        
        public static string DatabaseBackupFinished {
            get {
                return ResourceManager.GetString("DatabaseBackupFinished", resourceCulture);
            }
        }
        
        public static string DatabaseBackupResults {
            get {
                return ResourceManager.GetString("DatabaseBackupResults", resourceCulture);
            }
        }
        
        public static string DatabaseBackupStarted {
            get {
                return ResourceManager.GetString("DatabaseBackupStarted", resourceCulture);
            }
        }
        
        public static string DatabaseBar_DisplayName {
            get {
                return ResourceManager.GetString("DatabaseBar_DisplayName", resourceCulture);
            }
        }
        
        public static string DatabaseIsEmpty {
            get {
                return ResourceManager.GetString("DatabaseIsEmpty", resourceCulture);
            }
        }
        
        public static string DatabaseNotSupport {
            get {
                return ResourceManager.GetString("DatabaseNotSupport", resourceCulture);
            }
        }
        
        public static string DatabaseProviderObjectFactory_NotSupported {
            get {
                return ResourceManager.GetString("DatabaseProviderObjectFactory_NotSupported", resourceCulture);
            }
        }
        
        public static string DataConnectionEditor_ConnectionNull {
            get {
                return ResourceManager.GetString("DataConnectionEditor_ConnectionNull", resourceCulture);
            }
        }
        
        public static string DataSourceType_Backup {
            get {
                return ResourceManager.GetString("DataSourceType_Backup", resourceCulture);
            }
        }
        
        public static string DataSourceType_Database {
            get {
                return ResourceManager.GetString("DataSourceType_Database", resourceCulture);
            }
        }
        
        public static string DataSourceType_Project {
            get {
                return ResourceManager.GetString("DataSourceType_Project", resourceCulture);
            }
        }
        
        public static string DataSourceType_Script {
            get {
                return ResourceManager.GetString("DataSourceType_Script", resourceCulture);
            }
        }
        
        public static string DataSourceType_ScriptsFolder {
            get {
                return ResourceManager.GetString("DataSourceType_ScriptsFolder", resourceCulture);
            }
        }
        
        public static string DataSourceType_Snapshot {
            get {
                return ResourceManager.GetString("DataSourceType_Snapshot", resourceCulture);
            }
        }
        
        public static string DataSourceType_SourceControl {
            get {
                return ResourceManager.GetString("DataSourceType_SourceControl", resourceCulture);
            }
        }
        
        public static string DataSourceType_VersionedSnapshot {
            get {
                return ResourceManager.GetString("DataSourceType_VersionedSnapshot", resourceCulture);
            }
        }
        
        public static string DdlOption_DisableConstraints {
            get {
                return ResourceManager.GetString("DdlOption_DisableConstraints", resourceCulture);
            }
        }
        
        public static string DdlOption_ExcludeColumnDefaultValues {
            get {
                return ResourceManager.GetString("DdlOption_ExcludeColumnDefaultValues", resourceCulture);
            }
        }
        
        public static string DdlOption_FormatDDLText {
            get {
                return ResourceManager.GetString("DdlOption_FormatDDLText", resourceCulture);
            }
        }
        
        public static string DdlOption_GenerateComments {
            get {
                return ResourceManager.GetString("DdlOption_GenerateComments", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeCascadeConstraints {
            get {
                return ResourceManager.GetString("DdlOption_IncludeCascadeConstraints", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeColumnNames {
            get {
                return ResourceManager.GetString("DdlOption_IncludeColumnNames", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeComments {
            get {
                return ResourceManager.GetString("DdlOption_IncludeComments", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeConstraints {
            get {
                return ResourceManager.GetString("DdlOption_IncludeConstraints", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeDrop {
            get {
                return ResourceManager.GetString("DdlOption_IncludeDrop", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeEncryptedPassword {
            get {
                return ResourceManager.GetString("DdlOption_IncludeEncryptedPassword", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeEncryption {
            get {
                return ResourceManager.GetString("DdlOption_IncludeEncryption", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeGrants {
            get {
                return ResourceManager.GetString("DdlOption_IncludeGrants", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeIndexes {
            get {
                return ResourceManager.GetString("DdlOption_IncludeIndexes", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeObjectGrants {
            get {
                return ResourceManager.GetString("DdlOption_IncludeObjectGrants", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludePartitionClause {
            get {
                return ResourceManager.GetString("DdlOption_IncludePartitionClause", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludePrimaryKey {
            get {
                return ResourceManager.GetString("DdlOption_IncludePrimaryKey", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludePurge {
            get {
                return ResourceManager.GetString("DdlOption_IncludePurge", resourceCulture);
            }
        }
        
        public static string DdlOption_IncludeTriggers {
            get {
                return ResourceManager.GetString("DdlOption_IncludeTriggers", resourceCulture);
            }
        }
        
        public static string DdlOption_ListIndividualHashPartitions {
            get {
                return ResourceManager.GetString("DdlOption_ListIndividualHashPartitions", resourceCulture);
            }
        }
        
        public static string DdlOption_UseCreateOrReplace {
            get {
                return ResourceManager.GetString("DdlOption_UseCreateOrReplace", resourceCulture);
            }
        }
        
        public static string DdlOption_UseSchemaNamePrefix {
            get {
                return ResourceManager.GetString("DdlOption_UseSchemaNamePrefix", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_DisableConstraints {
            get {
                return ResourceManager.GetString("DdlOptionDescription_DisableConstraints", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_ExcludeColumnDefaultValues {
            get {
                return ResourceManager.GetString("DdlOptionDescription_ExcludeColumnDefaultValues", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_FormatDDLText {
            get {
                return ResourceManager.GetString("DdlOptionDescription_FormatDDLText", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_GenerateComments {
            get {
                return ResourceManager.GetString("DdlOptionDescription_GenerateComments", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeCascadeConstraints {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeCascadeConstraints", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeColumnNames {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeColumnNames", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeComments {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeComments", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeConstraints {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeConstraints", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeDrop {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeDrop", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeEncryptedPassword {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeEncryptedPassword", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeEncryption {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeEncryption", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeGrants {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeGrants", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeIndexes {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeIndexes", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeObjectGrants {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeObjectGrants", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludePartitionClause {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludePartitionClause", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludePrimaryKey {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludePrimaryKey", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludePurge {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludePurge", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_IncludeTriggers {
            get {
                return ResourceManager.GetString("DdlOptionDescription_IncludeTriggers", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_ListIndividualHashPartitions {
            get {
                return ResourceManager.GetString("DdlOptionDescription_ListIndividualHashPartitions", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_UseCreateOrReplace {
            get {
                return ResourceManager.GetString("DdlOptionDescription_UseCreateOrReplace", resourceCulture);
            }
        }
        
        public static string DdlOptionDescription_UseSchemaNamePrefix {
            get {
                return ResourceManager.GetString("DdlOptionDescription_UseSchemaNamePrefix", resourceCulture);
            }
        }
        
        public static string DdlOptionPage_Display {
            get {
                return ResourceManager.GetString("DdlOptionPage_Display", resourceCulture);
            }
        }
        
        public static string DdlOptionsPage_CaptionForSchemaExport {
            get {
                return ResourceManager.GetString("DdlOptionsPage_CaptionForSchemaExport", resourceCulture);
            }
        }
        
        public static string DdlOptionsPage_DescriptionForSchemaExport {
            get {
                return ResourceManager.GetString("DdlOptionsPage_DescriptionForSchemaExport", resourceCulture);
            }
        }
        
        public static string DefaultConfigurationName {
            get {
                return ResourceManager.GetString("DefaultConfigurationName", resourceCulture);
            }
        }
        
        public static string DefaultPlanItemDescription {
            get {
                return ResourceManager.GetString("DefaultPlanItemDescription", resourceCulture);
            }
        }
        
        public static string DeleteBreakpointCmdText {
            get {
                return ResourceManager.GetString("DeleteBreakpointCmdText", resourceCulture);
            }
        }
        
        public static string DeleteBreakpointCmdToolTip {
            get {
                return ResourceManager.GetString("DeleteBreakpointCmdToolTip", resourceCulture);
            }
        }
        
        public static string DeleteObjectWarning {
            get {
                return ResourceManager.GetString("DeleteObjectWarning", resourceCulture);
            }
        }
        
        public static string DocumentNameUsed {
            get {
                return ResourceManager.GetString("DocumentNameUsed", resourceCulture);
            }
        }
        
        public static string DocumentOutlineRefreshingMessage {
            get {
                return ResourceManager.GetString("DocumentOutlineRefreshingMessage", resourceCulture);
            }
        }
        
        public static string DoneText {
            get {
                return ResourceManager.GetString("DoneText", resourceCulture);
            }
        }
        
        public static string EnterTableName {
            get {
                return ResourceManager.GetString("EnterTableName", resourceCulture);
            }
        }
        
        public static string EnterValidValue {
            get {
                return ResourceManager.GetString("EnterValidValue", resourceCulture);
            }
        }
        
        public static string ErrorGeneratingDDL {
            get {
                return ResourceManager.GetString("ErrorGeneratingDDL", resourceCulture);
            }
        }
        
        public static string ErrorMessage {
            get {
                return ResourceManager.GetString("ErrorMessage", resourceCulture);
            }
        }
        
        public static string ErrorNavigationFailed {
            get {
                return ResourceManager.GetString("ErrorNavigationFailed", resourceCulture);
            }
        }
        
        public static string ErrorNavigationFailedExists {
            get {
                return ResourceManager.GetString("ErrorNavigationFailedExists", resourceCulture);
            }
        }
        
        public static string ErrorOptionsPage_Caption {
            get {
                return ResourceManager.GetString("ErrorOptionsPage_Caption", resourceCulture);
            }
        }
        
        public static string ErrorOptionsPage_Description {
            get {
                return ResourceManager.GetString("ErrorOptionsPage_Description", resourceCulture);
            }
        }
        
        public static string ErrorWithPosition {
            get {
                return ResourceManager.GetString("ErrorWithPosition", resourceCulture);
            }
        }
        
        public static string ExecuteDatabaseProgressText {
            get {
                return ResourceManager.GetString("ExecuteDatabaseProgressText", resourceCulture);
            }
        }
        
        public static string ExecuteSaveSuggestion {
            get {
                return ResourceManager.GetString("ExecuteSaveSuggestion", resourceCulture);
            }
        }
        
        public static string ExecuteScriptCaption {
            get {
                return ResourceManager.GetString("ExecuteScriptCaption", resourceCulture);
            }
        }
        
        public static string ExecuteScriptFilePage_Caption {
            get {
                return ResourceManager.GetString("ExecuteScriptFilePage_Caption", resourceCulture);
            }
        }
        
        public static string ExecuteScriptFilePage_Description {
            get {
                return ResourceManager.GetString("ExecuteScriptFilePage_Description", resourceCulture);
            }
        }
        
        public static string ExecuteScriptFinishPage_Failed {
            get {
                return ResourceManager.GetString("ExecuteScriptFinishPage_Failed", resourceCulture);
            }
        }
        
        public static string ExecuteScriptFinishPage_Succeeded {
            get {
                return ResourceManager.GetString("ExecuteScriptFinishPage_Succeeded", resourceCulture);
            }
        }
        
        public static string ExecuteScriptFinishPage_Successfully {
            get {
                return ResourceManager.GetString("ExecuteScriptFinishPage_Successfully", resourceCulture);
            }
        }
        
        public static string ExecuteScriptMenuText {
            get {
                return ResourceManager.GetString("ExecuteScriptMenuText", resourceCulture);
            }
        }
        
        public static string ExecuteScriptProgressPage_Caption {
            get {
                return ResourceManager.GetString("ExecuteScriptProgressPage_Caption", resourceCulture);
            }
        }
        
        public static string ExecuteScriptWizard_ActionText {
            get {
                return ResourceManager.GetString("ExecuteScriptWizard_ActionText", resourceCulture);
            }
        }
        
        public static string ExecuteScriptWizard_Caption {
            get {
                return ResourceManager.GetString("ExecuteScriptWizard_Caption", resourceCulture);
            }
        }
        
        public static string ExecutingScript {
            get {
                return ResourceManager.GetString("ExecutingScript", resourceCulture);
            }
        }
        
        public static string ExecutionPlanItem {
            get {
                return ResourceManager.GetString("ExecutionPlanItem", resourceCulture);
            }
        }
        
        public static string ExecutionPlanWrongStatement {
            get {
                return ResourceManager.GetString("ExecutionPlanWrongStatement", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportedData {
            get {
                return ResourceManager.GetString("ExportedData", resourceCulture);
            }
        }
        
        public static string Exporting {
            get {
                return ResourceManager.GetString("Exporting", resourceCulture);
            }
        }
        
        public static string ExportingConsole {
            get {
                return ResourceManager.GetString("ExportingConsole", resourceCulture);
            }
        }
        
        public static string ExportingGenerateDdl {
            get {
                return ResourceManager.GetString("ExportingGenerateDdl", resourceCulture);
            }
        }
        
        public static string ExportingGetMetadata {
            get {
                return ResourceManager.GetString("ExportingGetMetadata", resourceCulture);
            }
        }
        
        public static string ExportObject {
            get {
                return ResourceManager.GetString("ExportObject", resourceCulture);
            }
        }
        
        public static string FatalError_AccessProgramData {
            get {
                return ResourceManager.GetString("FatalError_AccessProgramData", resourceCulture);
            }
        }
        
        public static string FetchResult {
            get {
                return ResourceManager.GetString("FetchResult", resourceCulture);
            }
        }
        
        public static string FileBlankProjectCmdText {
            get {
                return ResourceManager.GetString("FileBlankProjectCmdText", resourceCulture);
            }
        }
        
        public static string FileBlankProjectCmdTooltip {
            get {
                return ResourceManager.GetString("FileBlankProjectCmdTooltip", resourceCulture);
            }
        }
        
        public static string FileExecuteScriptCmdTooltip {
            get {
                return ResourceManager.GetString("FileExecuteScriptCmdTooltip", resourceCulture);
            }
        }
        
        public static string FileExecution {
            get {
                return ResourceManager.GetString("FileExecution", resourceCulture);
            }
        }
        
        public static string FileItemAlreadyExists {
            get {
                return ResourceManager.GetString("FileItemAlreadyExists", resourceCulture);
            }
        }
        
        public static string FileProjectNewCmdText {
            get {
                return ResourceManager.GetString("FileProjectNewCmdText", resourceCulture);
            }
        }
        
        public static string FileProjectNewCmdTooltip {
            get {
                return ResourceManager.GetString("FileProjectNewCmdTooltip", resourceCulture);
            }
        }
        
        public static string FilterPropertyCreationDate {
            get {
                return ResourceManager.GetString("FilterPropertyCreationDate", resourceCulture);
            }
        }
        
        public static string FindCmdText {
            get {
                return ResourceManager.GetString("FindCmdText", resourceCulture);
            }
        }
        
        public static string FindObjectForm_CannotFindObject {
            get {
                return ResourceManager.GetString("FindObjectForm_CannotFindObject", resourceCulture);
            }
        }
        
        public static string FindObjectForm_SearchStated {
            get {
                return ResourceManager.GetString("FindObjectForm_SearchStated", resourceCulture);
            }
        }
        
        public static string FindObjectForm_SearchStatusData {
            get {
                return ResourceManager.GetString("FindObjectForm_SearchStatusData", resourceCulture);
            }
        }
        
        public static string FindObjectForm_SearchStatusName {
            get {
                return ResourceManager.GetString("FindObjectForm_SearchStatusName", resourceCulture);
            }
        }
        
        public static string FindObjectForm_SearchStatusSource {
            get {
                return ResourceManager.GetString("FindObjectForm_SearchStatusSource", resourceCulture);
            }
        }
        
        public static string FinishPage_Caption {
            get {
                return ResourceManager.GetString("FinishPage_Caption", resourceCulture);
            }
        }
        
        public static string ForCluster {
            get {
                return ResourceManager.GetString("ForCluster", resourceCulture);
            }
        }
        
        public static string ForDatabase {
            get {
                return ResourceManager.GetString("ForDatabase", resourceCulture);
            }
        }
        
        public static string ForDbLink {
            get {
                return ResourceManager.GetString("ForDbLink", resourceCulture);
            }
        }
        
        public static string ForEvent {
            get {
                return ResourceManager.GetString("ForEvent", resourceCulture);
            }
        }
        
        public static string ForFunction {
            get {
                return ResourceManager.GetString("ForFunction", resourceCulture);
            }
        }
        
        public static string ForMaterializedView {
            get {
                return ResourceManager.GetString("ForMaterializedView", resourceCulture);
            }
        }
        
        public static string ForMaterializedViewLog {
            get {
                return ResourceManager.GetString("ForMaterializedViewLog", resourceCulture);
            }
        }
        
        public static string ForPackage {
            get {
                return ResourceManager.GetString("ForPackage", resourceCulture);
            }
        }
        
        public static string ForProcedure {
            get {
                return ResourceManager.GetString("ForProcedure", resourceCulture);
            }
        }
        
        public static string ForProfile {
            get {
                return ResourceManager.GetString("ForProfile", resourceCulture);
            }
        }
        
        public static string ForRole {
            get {
                return ResourceManager.GetString("ForRole", resourceCulture);
            }
        }
        
        public static string ForSequence {
            get {
                return ResourceManager.GetString("ForSequence", resourceCulture);
            }
        }
        
        public static string ForSynonym {
            get {
                return ResourceManager.GetString("ForSynonym", resourceCulture);
            }
        }
        
        public static string ForTable {
            get {
                return ResourceManager.GetString("ForTable", resourceCulture);
            }
        }
        
        public static string ForTrigger {
            get {
                return ResourceManager.GetString("ForTrigger", resourceCulture);
            }
        }
        
        public static string ForUser {
            get {
                return ResourceManager.GetString("ForUser", resourceCulture);
            }
        }
        
        public static string ForView {
            get {
                return ResourceManager.GetString("ForView", resourceCulture);
            }
        }
        
        public static string GenerateScriptConnectionPage_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptConnectionPage_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptConnectionPage_Description {
            get {
                return ResourceManager.GetString("GenerateScriptConnectionPage_Description", resourceCulture);
            }
        }
        
        public static string GenerateScriptContentPage_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptContentPage_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptContentPage_Description {
            get {
                return ResourceManager.GetString("GenerateScriptContentPage_Description", resourceCulture);
            }
        }
        
        public static string GenerateScriptErrorNoTablesForData {
            get {
                return ResourceManager.GetString("GenerateScriptErrorNoTablesForData", resourceCulture);
            }
        }
        
        public static string GenerateScriptErrorNothingToGenerate {
            get {
                return ResourceManager.GetString("GenerateScriptErrorNothingToGenerate", resourceCulture);
            }
        }
        
        public static string GenerateScriptFinished {
            get {
                return ResourceManager.GetString("GenerateScriptFinished", resourceCulture);
            }
        }
        
        public static string GenerateScriptFinishPage_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptFinishPage_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptOptionsPage_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptOptionsPage_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptOptionsPage_Description {
            get {
                return ResourceManager.GetString("GenerateScriptOptionsPage_Description", resourceCulture);
            }
        }
        
        public static string GenerateScriptProgressPage_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptProgressPage_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptProjectDialogFilter {
            get {
                return ResourceManager.GetString("GenerateScriptProjectDialogFilter", resourceCulture);
            }
        }
        
        public static string GenerateScriptSelectSchemaToExport {
            get {
                return ResourceManager.GetString("GenerateScriptSelectSchemaToExport", resourceCulture);
            }
        }
        
        public static string GenerateScriptStarted {
            get {
                return ResourceManager.GetString("GenerateScriptStarted", resourceCulture);
            }
        }
        
        public static string GenerateScriptWizard_Caption {
            get {
                return ResourceManager.GetString("GenerateScriptWizard_Caption", resourceCulture);
            }
        }
        
        public static string GenerateScriptWizardDdlExportingSchema {
            get {
                return ResourceManager.GetString("GenerateScriptWizardDdlExportingSchema", resourceCulture);
            }
        }
        
        public static string GroupNodeDescription {
            get {
                return ResourceManager.GetString("GroupNodeDescription", resourceCulture);
            }
        }
        
        public static string HelpAboutCmdText {
            get {
                return ResourceManager.GetString("HelpAboutCmdText", resourceCulture);
            }
        }
        
        public static string HelpAboutCmdTooltip {
            get {
                return ResourceManager.GetString("HelpAboutCmdTooltip", resourceCulture);
            }
        }
        
        public static string HelpCmdText {
            get {
                return ResourceManager.GetString("HelpCmdText", resourceCulture);
            }
        }
        
        public static string HelpCmdTooltip {
            get {
                return ResourceManager.GetString("HelpCmdTooltip", resourceCulture);
            }
        }
        
        public static string HelpFeedBackPageCmdText {
            get {
                return ResourceManager.GetString("HelpFeedBackPageCmdText", resourceCulture);
            }
        }
        
        public static string HelpFeedBackPageCmdTooltip {
            get {
                return ResourceManager.GetString("HelpFeedBackPageCmdTooltip", resourceCulture);
            }
        }
        
        public static string IgnoreIssue {
            get {
                return ResourceManager.GetString("IgnoreIssue", resourceCulture);
            }
        }
        
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        public static string ImportObjectError {
            get {
                return ResourceManager.GetString("ImportObjectError", resourceCulture);
            }
        }
        
        public static string ImportObjectErrorLine {
            get {
                return ResourceManager.GetString("ImportObjectErrorLine", resourceCulture);
            }
        }
        
        public static string IndentationPage {
            get {
                return ResourceManager.GetString("IndentationPage", resourceCulture);
            }
        }
        
        public static string InStandardEditionCmdText {
            get {
                return ResourceManager.GetString("InStandardEditionCmdText", resourceCulture);
            }
        }
        
        public static string InsufficientPrivileges {
            get {
                return ResourceManager.GetString("InsufficientPrivileges", resourceCulture);
            }
        }
        
        public static string InternalServerError_Procedure {
            get {
                return ResourceManager.GetString("InternalServerError_Procedure", resourceCulture);
            }
        }
        
        public static string InvalidConnectionLink {
            get {
                return ResourceManager.GetString("InvalidConnectionLink", resourceCulture);
            }
        }
        
        public static string InvalidConnectionName {
            get {
                return ResourceManager.GetString("InvalidConnectionName", resourceCulture);
            }
        }
        
        public static string InvalidFile {
            get {
                return ResourceManager.GetString("InvalidFile", resourceCulture);
            }
        }
        
        public static string InvalidFileItem {
            get {
                return ResourceManager.GetString("InvalidFileItem", resourceCulture);
            }
        }
        
        public static string InvalidObjectLink {
            get {
                return ResourceManager.GetString("InvalidObjectLink", resourceCulture);
            }
        }
        
        public static string InvalidParameterValue {
            get {
                return ResourceManager.GetString("InvalidParameterValue", resourceCulture);
            }
        }
        
        public static string InvalidProjectFile {
            get {
                return ResourceManager.GetString("InvalidProjectFile", resourceCulture);
            }
        }
        
        public static string InvalidProjectType {
            get {
                return ResourceManager.GetString("InvalidProjectType", resourceCulture);
            }
        }
        
        public static string InvalidRecentFile {
            get {
                return ResourceManager.GetString("InvalidRecentFile", resourceCulture);
            }
        }
        
        public static string InvalidSnapshotFile {
            get {
                return ResourceManager.GetString("InvalidSnapshotFile", resourceCulture);
            }
        }
        
        public static string InvalidSnapshotFilePath {
            get {
                return ResourceManager.GetString("InvalidSnapshotFilePath", resourceCulture);
            }
        }
        
        public static string InvalidSqlFile {
            get {
                return ResourceManager.GetString("InvalidSqlFile", resourceCulture);
            }
        }
        
        public static string InvalidSqlFileFormat {
            get {
                return ResourceManager.GetString("InvalidSqlFileFormat", resourceCulture);
            }
        }
        
        public static string InvalidSqlFileWithMessage {
            get {
                return ResourceManager.GetString("InvalidSqlFileWithMessage", resourceCulture);
            }
        }
        
        public static string IsDefault {
            get {
                return ResourceManager.GetString("IsDefault", resourceCulture);
            }
        }
        
        public static string Log_AutoDeleteFile {
            get {
                return ResourceManager.GetString("Log_AutoDeleteFile", resourceCulture);
            }
        }
        
        public static string Log_ErrorCountFormat {
            get {
                return ResourceManager.GetString("Log_ErrorCountFormat", resourceCulture);
            }
        }
        
        public static string Log_WarningCountFormat {
            get {
                return ResourceManager.GetString("Log_WarningCountFormat", resourceCulture);
            }
        }
        
        public static string MultipleSchemas {
            get {
                return ResourceManager.GetString("MultipleSchemas", resourceCulture);
            }
        }
        
        public static string NewConnectionCmdText {
            get {
                return ResourceManager.GetString("NewConnectionCmdText", resourceCulture);
            }
        }
        
        public static string NewConnectionCmdToolTip {
            get {
                return ResourceManager.GetString("NewConnectionCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewConnectionNewCmdText {
            get {
                return ResourceManager.GetString("NewConnectionNewCmdText", resourceCulture);
            }
        }
        
        public static string NewLinesPage {
            get {
                return ResourceManager.GetString("NewLinesPage", resourceCulture);
            }
        }
        
        public static string NewObject {
            get {
                return ResourceManager.GetString("NewObject", resourceCulture);
            }
        }
        
        public static string NewObjectNewCmdText {
            get {
                return ResourceManager.GetString("NewObjectNewCmdText", resourceCulture);
            }
        }
        
        public static string NewObjectNewCmdToolTip {
            get {
                return ResourceManager.GetString("NewObjectNewCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewProfile {
            get {
                return ResourceManager.GetString("NewProfile", resourceCulture);
            }
        }
        
        public static string NewProjectWizardRequiresConnection {
            get {
                return ResourceManager.GetString("NewProjectWizardRequiresConnection", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderCmdText {
            get {
                return ResourceManager.GetString("NewQueryBuilderCmdText", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderCmdToolTip {
            get {
                return ResourceManager.GetString("NewQueryBuilderCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderNewCmdText {
            get {
                return ResourceManager.GetString("NewQueryBuilderNewCmdText", resourceCulture);
            }
        }
        
        public static string NewRefactorCmdText {
            get {
                return ResourceManager.GetString("NewRefactorCmdText", resourceCulture);
            }
        }
        
        public static string NewRoleCmdText {
            get {
                return ResourceManager.GetString("NewRoleCmdText", resourceCulture);
            }
        }
        
        public static string NewRoleCmdToolTip {
            get {
                return ResourceManager.GetString("NewRoleCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewSchemaSnapshotCmdText {
            get {
                return ResourceManager.GetString("NewSchemaSnapshotCmdText", resourceCulture);
            }
        }
        
        public static string NewSchemaSnapshotCmdToolTip {
            get {
                return ResourceManager.GetString("NewSchemaSnapshotCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewSqlEditorCmdText {
            get {
                return ResourceManager.GetString("NewSqlEditorCmdText", resourceCulture);
            }
        }
        
        public static string NewSqlEditorCmdToolTip {
            get {
                return ResourceManager.GetString("NewSqlEditorCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewSqlEditorNewCmdText {
            get {
                return ResourceManager.GetString("NewSqlEditorNewCmdText", resourceCulture);
            }
        }
        
        public static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        public static string NoObjectError {
            get {
                return ResourceManager.GetString("NoObjectError", resourceCulture);
            }
        }
        
        public static string NoSuitableConnection {
            get {
                return ResourceManager.GetString("NoSuitableConnection", resourceCulture);
            }
        }
        
        public static string NoSupportedColumns {
            get {
                return ResourceManager.GetString("NoSupportedColumns", resourceCulture);
            }
        }
        
        public static string NothingToDebug {
            get {
                return ResourceManager.GetString("NothingToDebug", resourceCulture);
            }
        }
        
        public static string NothingToExecute {
            get {
                return ResourceManager.GetString("NothingToExecute", resourceCulture);
            }
        }
        
        public static string ObjectModification {
            get {
                return ResourceManager.GetString("ObjectModification", resourceCulture);
            }
        }
        
        public static string ObjectNameIsNotSpecified {
            get {
                return ResourceManager.GetString("ObjectNameIsNotSpecified", resourceCulture);
            }
        }
        
        public static string ObjectsModification {
            get {
                return ResourceManager.GetString("ObjectsModification", resourceCulture);
            }
        }
        
        public static string OkText {
            get {
                return ResourceManager.GetString("OkText", resourceCulture);
            }
        }
        
        public static string OpenFolderAfterExport {
            get {
                return ResourceManager.GetString("OpenFolderAfterExport", resourceCulture);
            }
        }
        
        public static string OpenFolderAfterImport {
            get {
                return ResourceManager.GetString("OpenFolderAfterImport", resourceCulture);
            }
        }
        
        public static string OpenSourceFile {
            get {
                return ResourceManager.GetString("OpenSourceFile", resourceCulture);
            }
        }
        
        public static string OperationsConflict {
            get {
                return ResourceManager.GetString("OperationsConflict", resourceCulture);
            }
        }
        
        public static string OptionsForm_Formatting {
            get {
                return ResourceManager.GetString("OptionsForm_Formatting", resourceCulture);
            }
        }
        
        public static string OptionsProfile_ProjectWizard {
            get {
                return ResourceManager.GetString("OptionsProfile_ProjectWizard", resourceCulture);
            }
        }
        
        public static string OutlineWarning {
            get {
                return ResourceManager.GetString("OutlineWarning", resourceCulture);
            }
        }
        
        public static string OutsideObjectModification {
            get {
                return ResourceManager.GetString("OutsideObjectModification", resourceCulture);
            }
        }
        
        public static string ParameterCannotEmpty {
            get {
                return ResourceManager.GetString("ParameterCannotEmpty", resourceCulture);
            }
        }
        
        public static string ParameterExists {
            get {
                return ResourceManager.GetString("ParameterExists", resourceCulture);
            }
        }
        
        public static string PathIsTooLong {
            get {
                return ResourceManager.GetString("PathIsTooLong", resourceCulture);
            }
        }
        
        public static string ProcessDependenciesMessage {
            get {
                return ResourceManager.GetString("ProcessDependenciesMessage", resourceCulture);
            }
        }
        
        public static string ProcessingErrors {
            get {
                return ResourceManager.GetString("ProcessingErrors", resourceCulture);
            }
        }
        
        public static string ProfilerSqlQuery {
            get {
                return ResourceManager.GetString("ProfilerSqlQuery", resourceCulture);
            }
        }
        
        public static string ProfilingGetNewResultsNowText {
            get {
                return ResourceManager.GetString("ProfilingGetNewResultsNowText", resourceCulture);
            }
        }
        
        public static string ProfilingOrText {
            get {
                return ResourceManager.GetString("ProfilingOrText", resourceCulture);
            }
        }
        
        public static string ProfilingSeveralStatements {
            get {
                return ResourceManager.GetString("ProfilingSeveralStatements", resourceCulture);
            }
        }
        
        public static string ProfilingTurnOnExecuteNow {
            get {
                return ResourceManager.GetString("ProfilingTurnOnExecuteNow", resourceCulture);
            }
        }
        
        public static string ProgressPage_Description {
            get {
                return ResourceManager.GetString("ProgressPage_Description", resourceCulture);
            }
        }
        
        public static string ProjectBuild {
            get {
                return ResourceManager.GetString("ProjectBuild", resourceCulture);
            }
        }
        
        public static string ProjectBuildCmdText {
            get {
                return ResourceManager.GetString("ProjectBuildCmdText", resourceCulture);
            }
        }
        
        public static string ProjectBuildCmdTooltip {
            get {
                return ResourceManager.GetString("ProjectBuildCmdTooltip", resourceCulture);
            }
        }
        
        public static string ProjectBuildFailed {
            get {
                return ResourceManager.GetString("ProjectBuildFailed", resourceCulture);
            }
        }
        
        public static string ProjectBuildOrderPropertyPageText {
            get {
                return ResourceManager.GetString("ProjectBuildOrderPropertyPageText", resourceCulture);
            }
        }
        
        public static string ProjectBuildPropertyPageText {
            get {
                return ResourceManager.GetString("ProjectBuildPropertyPageText", resourceCulture);
            }
        }
        
        public static string ProjectBuildStopped {
            get {
                return ResourceManager.GetString("ProjectBuildStopped", resourceCulture);
            }
        }
        
        public static string ProjectCleanupFileQuestion {
            get {
                return ResourceManager.GetString("ProjectCleanupFileQuestion", resourceCulture);
            }
        }
        
        public static string ProjectDatabasePropertyPageText {
            get {
                return ResourceManager.GetString("ProjectDatabasePropertyPageText", resourceCulture);
            }
        }
        
        public static string ProjectDeploy {
            get {
                return ResourceManager.GetString("ProjectDeploy", resourceCulture);
            }
        }
        
        public static string ProjectDeployCmdText {
            get {
                return ResourceManager.GetString("ProjectDeployCmdText", resourceCulture);
            }
        }
        
        public static string ProjectDeployCmdTooltip {
            get {
                return ResourceManager.GetString("ProjectDeployCmdTooltip", resourceCulture);
            }
        }
        
        public static string ProjectHierarhy_DeleteAssociationsQuestion {
            get {
                return ResourceManager.GetString("ProjectHierarhy_DeleteAssociationsQuestion", resourceCulture);
            }
        }
        
        public static string ProjectNameTooLong {
            get {
                return ResourceManager.GetString("ProjectNameTooLong", resourceCulture);
            }
        }
        
        public static string ProjectProgressStatusText {
            get {
                return ResourceManager.GetString("ProjectProgressStatusText", resourceCulture);
            }
        }
        
        public static string ProjectPropertiesCmdText {
            get {
                return ResourceManager.GetString("ProjectPropertiesCmdText", resourceCulture);
            }
        }
        
        public static string ProjectPropertiesCmdToolTip {
            get {
                return ResourceManager.GetString("ProjectPropertiesCmdToolTip", resourceCulture);
            }
        }
        
        public static string ProjectPropertiesMenuText {
            get {
                return ResourceManager.GetString("ProjectPropertiesMenuText", resourceCulture);
            }
        }
        
        public static string ProjectReadError {
            get {
                return ResourceManager.GetString("ProjectReadError", resourceCulture);
            }
        }
        
        public static string ProjectWizard_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_Create {
            get {
                return ResourceManager.GetString("ProjectWizard_Create", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ImportPage_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_ImportPage_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ImportPage_Description {
            get {
                return ResourceManager.GetString("ProjectWizard_ImportPage_Description", resourceCulture);
            }
        }
        
        public static string ProjectWizard_NamePage_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_NamePage_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_NamePage_Description {
            get {
                return ResourceManager.GetString("ProjectWizard_NamePage_Description", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ObjectPage_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_ObjectPage_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ObjectPage_Description {
            get {
                return ResourceManager.GetString("ProjectWizard_ObjectPage_Description", resourceCulture);
            }
        }
        
        public static string ProjectWizard_OptionsPage_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_OptionsPage_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_OptionsPage_Description {
            get {
                return ResourceManager.GetString("ProjectWizard_OptionsPage_Description", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ProgressPage_Caption {
            get {
                return ResourceManager.GetString("ProjectWizard_ProgressPage_Caption", resourceCulture);
            }
        }
        
        public static string ProjectWizard_ProgressPage_Description {
            get {
                return ResourceManager.GetString("ProjectWizard_ProgressPage_Description", resourceCulture);
            }
        }
        
        public static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        public static string QueryFileFilter {
            get {
                return ResourceManager.GetString("QueryFileFilter", resourceCulture);
            }
        }
        
        public static string QueryItem {
            get {
                return ResourceManager.GetString("QueryItem", resourceCulture);
            }
        }
        
        public static string QueryItemDescription {
            get {
                return ResourceManager.GetString("QueryItemDescription", resourceCulture);
            }
        }
        
        public static string RefactorDbObjectCmdText {
            get {
                return ResourceManager.GetString("RefactorDbObjectCmdText", resourceCulture);
            }
        }
        
        public static string RefactorDbObjectCmdToolTip {
            get {
                return ResourceManager.GetString("RefactorDbObjectCmdToolTip", resourceCulture);
            }
        }
        
        public static string RenameCmdText {
            get {
                return ResourceManager.GetString("RenameCmdText", resourceCulture);
            }
        }
        
        public static string RenameCmdToolTip {
            get {
                return ResourceManager.GetString("RenameCmdToolTip", resourceCulture);
            }
        }
        
        public static string ReportMessage {
            get {
                return ResourceManager.GetString("ReportMessage", resourceCulture);
            }
        }
        
        public static string ResetBuildOrderQuestion {
            get {
                return ResourceManager.GetString("ResetBuildOrderQuestion", resourceCulture);
            }
        }
        
        public static string ResetDefaultsText {
            get {
                return ResourceManager.GetString("ResetDefaultsText", resourceCulture);
            }
        }
        
        public static string RestoreCheck_Caption {
            get {
                return ResourceManager.GetString("RestoreCheck_Caption", resourceCulture);
            }
        }
        
        public static string RestoreFinishPage_CheckOpenFolder {
            get {
                return ResourceManager.GetString("RestoreFinishPage_CheckOpenFolder", resourceCulture);
            }
        }
        
        public static string RestoreFinishPage_CheckOpenScript {
            get {
                return ResourceManager.GetString("RestoreFinishPage_CheckOpenScript", resourceCulture);
            }
        }
        
        public static string RestoreFinishPage_RestoreFailMsg {
            get {
                return ResourceManager.GetString("RestoreFinishPage_RestoreFailMsg", resourceCulture);
            }
        }
        
        public static string RestoreFinishPage_RestoreFailSeeOutputMsg {
            get {
                return ResourceManager.GetString("RestoreFinishPage_RestoreFailSeeOutputMsg", resourceCulture);
            }
        }
        
        public static string RestoreFinishPage_RestoreSuccessMsg {
            get {
                return ResourceManager.GetString("RestoreFinishPage_RestoreSuccessMsg", resourceCulture);
            }
        }
        
        public static string RestoreProgressPage_Caption {
            get {
                return ResourceManager.GetString("RestoreProgressPage_Caption", resourceCulture);
            }
        }
        
        public static string RestoreWizard_StartText {
            get {
                return ResourceManager.GetString("RestoreWizard_StartText", resourceCulture);
            }
        }
        
        public static string Restoring {
            get {
                return ResourceManager.GetString("Restoring", resourceCulture);
            }
        }
        
        public static string RestoringFile {
            get {
                return ResourceManager.GetString("RestoringFile", resourceCulture);
            }
        }
        
        public static string RestoringFilePage_Caption {
            get {
                return ResourceManager.GetString("RestoringFilePage_Caption", resourceCulture);
            }
        }
        
        public static string RestoringFilePage_Description {
            get {
                return ResourceManager.GetString("RestoringFilePage_Description", resourceCulture);
            }
        }
        
        public static string RestrictedFunctionalityDetails {
            get {
                return ResourceManager.GetString("RestrictedFunctionalityDetails", resourceCulture);
            }
        }
        
        public static string RestrictedFunctionalityMessage {
            get {
                return ResourceManager.GetString("RestrictedFunctionalityMessage", resourceCulture);
            }
        }
        
        public static string SchemaExportWizardCaption {
            get {
                return ResourceManager.GetString("SchemaExportWizardCaption", resourceCulture);
            }
        }
        
        public static string SchemaImportBegin {
            get {
                return ResourceManager.GetString("SchemaImportBegin", resourceCulture);
            }
        }
        
        public static string SchemaImportOutput {
            get {
                return ResourceManager.GetString("SchemaImportOutput", resourceCulture);
            }
        }
        
        public static string SchemaImportProgressMessage {
            get {
                return ResourceManager.GetString("SchemaImportProgressMessage", resourceCulture);
            }
        }
        
        public static string SchemaImportWizardCaption {
            get {
                return ResourceManager.GetString("SchemaImportWizardCaption", resourceCulture);
            }
        }
        
        public static string ScriptsFolderCreationComplete {
            get {
                return ResourceManager.GetString("ScriptsFolderCreationComplete", resourceCulture);
            }
        }
        
        public static string SearchFoundNoResults {
            get {
                return ResourceManager.GetString("SearchFoundNoResults", resourceCulture);
            }
        }
        
        public static string SelectedFileInvalidFormat {
            get {
                return ResourceManager.GetString("SelectedFileInvalidFormat", resourceCulture);
            }
        }
        
        public static string SessionManager {
            get {
                return ResourceManager.GetString("SessionManager", resourceCulture);
            }
        }
        
        public static string SessionManagerKillSession {
            get {
                return ResourceManager.GetString("SessionManagerKillSession", resourceCulture);
            }
        }
        
        public static string SessionManagerKillUser {
            get {
                return ResourceManager.GetString("SessionManagerKillUser", resourceCulture);
            }
        }
        
        public static string ShemaExportWizardDdlExportingSchema {
            get {
                return ResourceManager.GetString("ShemaExportWizardDdlExportingSchema", resourceCulture);
            }
        }
        
        public static string ShemaExportWizardDdlOutput {
            get {
                return ResourceManager.GetString("ShemaExportWizardDdlOutput", resourceCulture);
            }
        }
        
        public static string ShemaExportWizardDdlOutputWithRegion {
            get {
                return ResourceManager.GetString("ShemaExportWizardDdlOutputWithRegion", resourceCulture);
            }
        }
        
        public static string SnapshotCreationComplete {
            get {
                return ResourceManager.GetString("SnapshotCreationComplete", resourceCulture);
            }
        }
        
        public static string SomeUsersHaveBeenRemoved {
            get {
                return ResourceManager.GetString("SomeUsersHaveBeenRemoved", resourceCulture);
            }
        }
        
        public static string SourceTargetControl_ChangeDestinationsHint {
            get {
                return ResourceManager.GetString("SourceTargetControl_ChangeDestinationsHint", resourceCulture);
            }
        }
        
        public static string SourceTargetControl_CopySourceToTargetHint {
            get {
                return ResourceManager.GetString("SourceTargetControl_CopySourceToTargetHint", resourceCulture);
            }
        }
        
        public static string SourceTargetControl_CopyTargetToSourceHint {
            get {
                return ResourceManager.GetString("SourceTargetControl_CopyTargetToSourceHint", resourceCulture);
            }
        }
        
        public static string SpacingPage {
            get {
                return ResourceManager.GetString("SpacingPage", resourceCulture);
            }
        }
        
        public static string SpecifyDefaultValue {
            get {
                return ResourceManager.GetString("SpecifyDefaultValue", resourceCulture);
            }
        }
        
        public static string Sql {
            get {
                return ResourceManager.GetString("Sql", resourceCulture);
            }
        }
        
        public static string SqlCompleteAliasOptionsPage_ExcludeNamePrefixes {
            get {
                return ResourceManager.GetString("SqlCompleteAliasOptionsPage_ExcludeNamePrefixes", resourceCulture);
            }
        }
        
        public static string SqlCompleteAliasOptionsPage_ExcludeNames {
            get {
                return ResourceManager.GetString("SqlCompleteAliasOptionsPage_ExcludeNames", resourceCulture);
            }
        }
        
        public static string SqlDocument_CloseExecuting {
            get {
                return ResourceManager.GetString("SqlDocument_CloseExecuting", resourceCulture);
            }
        }
        
        public static string SqlDocument_Done {
            get {
                return ResourceManager.GetString("SqlDocument_Done", resourceCulture);
            }
        }
        
        public static string SqlDocument_Executing {
            get {
                return ResourceManager.GetString("SqlDocument_Executing", resourceCulture);
            }
        }
        
        public static string SqlDocument_ExecutionStarted {
            get {
                return ResourceManager.GetString("SqlDocument_ExecutionStarted", resourceCulture);
            }
        }
        
        public static string SqlDocument_ExecutionStopped {
            get {
                return ResourceManager.GetString("SqlDocument_ExecutionStopped", resourceCulture);
            }
        }
        
        public static string SqlDocument_RetrievingData {
            get {
                return ResourceManager.GetString("SqlDocument_RetrievingData", resourceCulture);
            }
        }
        
        public static string SqlDocument_ScriptSucceeded {
            get {
                return ResourceManager.GetString("SqlDocument_ScriptSucceeded", resourceCulture);
            }
        }
        
        public static string SqlDocument_UnsupportedProvider {
            get {
                return ResourceManager.GetString("SqlDocument_UnsupportedProvider", resourceCulture);
            }
        }
        
        public static string SqlDocument_WrongFileFormat {
            get {
                return ResourceManager.GetString("SqlDocument_WrongFileFormat", resourceCulture);
            }
        }
        
        public static string SqlDocumentDataViewToolTip {
            get {
                return ResourceManager.GetString("SqlDocumentDataViewToolTip", resourceCulture);
            }
        }
        
        public static string SqlDocumentPivotViewToolTip {
            get {
                return ResourceManager.GetString("SqlDocumentPivotViewToolTip", resourceCulture);
            }
        }
        
        public static string SqlDocumentProfilerViewToolTip {
            get {
                return ResourceManager.GetString("SqlDocumentProfilerViewToolTip", resourceCulture);
            }
        }
        
        public static string SqlDocumentQueryBuilderViewToolTip {
            get {
                return ResourceManager.GetString("SqlDocumentQueryBuilderViewToolTip", resourceCulture);
            }
        }
        
        public static string SqlDocumentSqlViewToolTip {
            get {
                return ResourceManager.GetString("SqlDocumentSqlViewToolTip", resourceCulture);
            }
        }
        
        public static string SqlExecutor_CanContinue {
            get {
                return ResourceManager.GetString("SqlExecutor_CanContinue", resourceCulture);
            }
        }
        
        public static string SqlExecutor_SFCannotExecute {
            get {
                return ResourceManager.GetString("SqlExecutor_SFCannotExecute", resourceCulture);
            }
        }
        
        public static string SqlExecutor_SFExecuteSucceeded {
            get {
                return ResourceManager.GetString("SqlExecutor_SFExecuteSucceeded", resourceCulture);
            }
        }
        
        public static string SqlExecutor_SPExecuteFailed {
            get {
                return ResourceManager.GetString("SqlExecutor_SPExecuteFailed", resourceCulture);
            }
        }
        
        public static string SqlExecutor_SPExecuteSucceeded {
            get {
                return ResourceManager.GetString("SqlExecutor_SPExecuteSucceeded", resourceCulture);
            }
        }
        
        public static string SqlFormatterCmdText {
            get {
                return ResourceManager.GetString("SqlFormatterCmdText", resourceCulture);
            }
        }
        
        public static string SqlFormatterCmdToolTip {
            get {
                return ResourceManager.GetString("SqlFormatterCmdToolTip", resourceCulture);
            }
        }
        
        public static string SqlItem {
            get {
                return ResourceManager.GetString("SqlItem", resourceCulture);
            }
        }
        
        public static string SqlItemDescription {
            get {
                return ResourceManager.GetString("SqlItemDescription", resourceCulture);
            }
        }
        
        public static string StatementInfo_AffectSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_AffectSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_DatabaseCreated {
            get {
                return ResourceManager.GetString("StatementInfo_DatabaseCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_DatabaseDropped {
            get {
                return ResourceManager.GetString("StatementInfo_DatabaseDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_DeleteSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_DeleteSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_DmlSucceded {
            get {
                return ResourceManager.GetString("StatementInfo_DmlSucceded", resourceCulture);
            }
        }
        
        public static string StatementInfo_ExecuteFailed {
            get {
                return ResourceManager.GetString("StatementInfo_ExecuteFailed", resourceCulture);
            }
        }
        
        public static string StatementInfo_ExecuteTime {
            get {
                return ResourceManager.GetString("StatementInfo_ExecuteTime", resourceCulture);
            }
        }
        
        public static string StatementInfo_FunctionAltered {
            get {
                return ResourceManager.GetString("StatementInfo_FunctionAltered", resourceCulture);
            }
        }
        
        public static string StatementInfo_FunctionCreated {
            get {
                return ResourceManager.GetString("StatementInfo_FunctionCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_FunctionDropped {
            get {
                return ResourceManager.GetString("StatementInfo_FunctionDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_GrantSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_GrantSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_IndexCreated {
            get {
                return ResourceManager.GetString("StatementInfo_IndexCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_InsertSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_InsertSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_ObjectAltered {
            get {
                return ResourceManager.GetString("StatementInfo_ObjectAltered", resourceCulture);
            }
        }
        
        public static string StatementInfo_ObjectCreated {
            get {
                return ResourceManager.GetString("StatementInfo_ObjectCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_PackageBodyCreated {
            get {
                return ResourceManager.GetString("StatementInfo_PackageBodyCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_PackageBodyDropped {
            get {
                return ResourceManager.GetString("StatementInfo_PackageBodyDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_PackageCreated {
            get {
                return ResourceManager.GetString("StatementInfo_PackageCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_PackageDropped {
            get {
                return ResourceManager.GetString("StatementInfo_PackageDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_ProcedureAltered {
            get {
                return ResourceManager.GetString("StatementInfo_ProcedureAltered", resourceCulture);
            }
        }
        
        public static string StatementInfo_ProcedureCreated {
            get {
                return ResourceManager.GetString("StatementInfo_ProcedureCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_ProcedureDropped {
            get {
                return ResourceManager.GetString("StatementInfo_ProcedureDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_QueryOpened {
            get {
                return ResourceManager.GetString("StatementInfo_QueryOpened", resourceCulture);
            }
        }
        
        public static string StatementInfo_QueryTime {
            get {
                return ResourceManager.GetString("StatementInfo_QueryTime", resourceCulture);
            }
        }
        
        public static string StatementInfo_RecordsSelected {
            get {
                return ResourceManager.GetString("StatementInfo_RecordsSelected", resourceCulture);
            }
        }
        
        public static string StatementInfo_RevokeSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_RevokeSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_Row {
            get {
                return ResourceManager.GetString("StatementInfo_Row", resourceCulture);
            }
        }
        
        public static string StatementInfo_Rows {
            get {
                return ResourceManager.GetString("StatementInfo_Rows", resourceCulture);
            }
        }
        
        public static string StatementInfo_StatementSucceded {
            get {
                return ResourceManager.GetString("StatementInfo_StatementSucceded", resourceCulture);
            }
        }
        
        public static string StatementInfo_TableAltered {
            get {
                return ResourceManager.GetString("StatementInfo_TableAltered", resourceCulture);
            }
        }
        
        public static string StatementInfo_TableCreated {
            get {
                return ResourceManager.GetString("StatementInfo_TableCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_TableDropped {
            get {
                return ResourceManager.GetString("StatementInfo_TableDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_TriggerCreated {
            get {
                return ResourceManager.GetString("StatementInfo_TriggerCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_TriggerDropped {
            get {
                return ResourceManager.GetString("StatementInfo_TriggerDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_TypeBodyCreated {
            get {
                return ResourceManager.GetString("StatementInfo_TypeBodyCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_TypeBodyDropped {
            get {
                return ResourceManager.GetString("StatementInfo_TypeBodyDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_TypeCreated {
            get {
                return ResourceManager.GetString("StatementInfo_TypeCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_TypeDropped {
            get {
                return ResourceManager.GetString("StatementInfo_TypeDropped", resourceCulture);
            }
        }
        
        public static string StatementInfo_UnknownTime {
            get {
                return ResourceManager.GetString("StatementInfo_UnknownTime", resourceCulture);
            }
        }
        
        public static string StatementInfo_UpdateSucceeded {
            get {
                return ResourceManager.GetString("StatementInfo_UpdateSucceeded", resourceCulture);
            }
        }
        
        public static string StatementInfo_UserBreak {
            get {
                return ResourceManager.GetString("StatementInfo_UserBreak", resourceCulture);
            }
        }
        
        public static string StatementInfo_ViewAltered {
            get {
                return ResourceManager.GetString("StatementInfo_ViewAltered", resourceCulture);
            }
        }
        
        public static string StatementInfo_ViewCreated {
            get {
                return ResourceManager.GetString("StatementInfo_ViewCreated", resourceCulture);
            }
        }
        
        public static string StatementInfo_ViewDropped {
            get {
                return ResourceManager.GetString("StatementInfo_ViewDropped", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopRefreshCmdText {
            get {
                return ResourceManager.GetString("StopRefreshCmdText", resourceCulture);
            }
        }
        
        public static string StopRefreshCmdToolTip {
            get {
                return ResourceManager.GetString("StopRefreshCmdToolTip", resourceCulture);
            }
        }
        
        public static string TableAlreadyExists {
            get {
                return ResourceManager.GetString("TableAlreadyExists", resourceCulture);
            }
        }
        
        public static string Toolbar {
            get {
                return ResourceManager.GetString("Toolbar", resourceCulture);
            }
        }
        
        public static string ToolsCmdText {
            get {
                return ResourceManager.GetString("ToolsCmdText", resourceCulture);
            }
        }
        
        public static string ToolsSecurityManagerCmdText {
            get {
                return ResourceManager.GetString("ToolsSecurityManagerCmdText", resourceCulture);
            }
        }
        
        public static string ToolsSecurityManagerCmdTooltip {
            get {
                return ResourceManager.GetString("ToolsSecurityManagerCmdTooltip", resourceCulture);
            }
        }
        
        public static string ToolsSessionManagerCmdText {
            get {
                return ResourceManager.GetString("ToolsSessionManagerCmdText", resourceCulture);
            }
        }
        
        public static string ToolsSessionManagerCmdTooltip {
            get {
                return ResourceManager.GetString("ToolsSessionManagerCmdTooltip", resourceCulture);
            }
        }
        
        public static string TrialDaysInBrackets {
            get {
                return ResourceManager.GetString("TrialDaysInBrackets", resourceCulture);
            }
        }
        
        public static string TrialDaysLeft {
            get {
                return ResourceManager.GetString("TrialDaysLeft", resourceCulture);
            }
        }
        
        public static string TrialForm_btClose_Text {
            get {
                return ResourceManager.GetString("TrialForm_btClose_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbFeedBack_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbFeedBack_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbOrder_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbOrder_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbSeconds_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbSeconds_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbTrialCenter_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbTrialCenter_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbTrialFinished_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbTrialFinished_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbTrialLeft_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbTrialLeft_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_lbTrialRight_Text {
            get {
                return ResourceManager.GetString("TrialForm_lbTrialRight_Text", resourceCulture);
            }
        }
        
        public static string TrialForm_this_Text {
            get {
                return ResourceManager.GetString("TrialForm_this_Text", resourceCulture);
            }
        }
        
        public static string TypeProjectFileName {
            get {
                return ResourceManager.GetString("TypeProjectFileName", resourceCulture);
            }
        }
        
        public static string UnableToReadSqlFile {
            get {
                return ResourceManager.GetString("UnableToReadSqlFile", resourceCulture);
            }
        }
        
        public static string UnknownStoredProc {
            get {
                return ResourceManager.GetString("UnknownStoredProc", resourceCulture);
            }
        }
        
        public static string UnknownTable {
            get {
                return ResourceManager.GetString("UnknownTable", resourceCulture);
            }
        }
        
        public static string UserAbort {
            get {
                return ResourceManager.GetString("UserAbort", resourceCulture);
            }
        }
        
        public static string UserModification {
            get {
                return ResourceManager.GetString("UserModification", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingCaption {
            get {
                return ResourceManager.GetString("UserSettings_FormattingCaption", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingDescription {
            get {
                return ResourceManager.GetString("UserSettings_FormattingDescription", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingGeneral {
            get {
                return ResourceManager.GetString("UserSettings_FormattingGeneral", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingGeneralDescription {
            get {
                return ResourceManager.GetString("UserSettings_FormattingGeneralDescription", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingProfiles {
            get {
                return ResourceManager.GetString("UserSettings_FormattingProfiles", resourceCulture);
            }
        }
        
        public static string UserSettings_FormattingProfilesDescription {
            get {
                return ResourceManager.GetString("UserSettings_FormattingProfilesDescription", resourceCulture);
            }
        }
        
        public static string VersionControl_ErrorTemplate {
            get {
                return ResourceManager.GetString("VersionControl_ErrorTemplate", resourceCulture);
            }
        }
        
        public static string VersionControl_RoutineAddFile {
            get {
                return ResourceManager.GetString("VersionControl_RoutineAddFile", resourceCulture);
            }
        }
        
        public static string VersionControl_RoutineCheckIn {
            get {
                return ResourceManager.GetString("VersionControl_RoutineCheckIn", resourceCulture);
            }
        }
        
        public static string VersionControl_RoutineLockFile {
            get {
                return ResourceManager.GetString("VersionControl_RoutineLockFile", resourceCulture);
            }
        }
        
        public static string VersionControl_RoutineUnLockFile {
            get {
                return ResourceManager.GetString("VersionControl_RoutineUnLockFile", resourceCulture);
            }
        }
        
        public static string ViewOutputParameters {
            get {
                return ResourceManager.GetString("ViewOutputParameters", resourceCulture);
            }
        }
        
        public static string WrappingPage {
            get {
                return ResourceManager.GetString("WrappingPage", resourceCulture);
            }
        }
    }
}
