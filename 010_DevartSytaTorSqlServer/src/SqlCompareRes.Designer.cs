namespace Devart.SytaTor.SqlServer {
    /// <summary>
    ///   Represents the string resources for SQL comparison and synchronization.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class SqlCompareRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        internal SqlCompareRes() {
        }

        /// <summary>
        ///   Represents the copy of an existing <see cref="global::System.Resources.ResourceManager"/> instance, belonging to this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.SqlServer.SqlCompareRes", typeof(SqlCompareRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Represents the CultureInfo for resource manager
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Part of the resource: BackupDestinationControl_btnAddBackup_Text
        /// </summary>
        public static string BackupDestinationControl_btnAddBackup_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_btnAddBackup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: BackupDestinationControl_btnClearList_Text
        /// </summary>
        public static string BackupDestinationControl_btnClearList_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_btnClearList_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: BackupDestinationControl_btnDropBackup_Text
        /// </summary>
        public static string BackupDestinationControl_btnDropBackup_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_btnDropBackup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: BackupDestinationControl_lbInformation_Text
        /// </summary>
        public static string BackupDestinationControl_lbInformation_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_lbInformation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: BackupDestinationControl_waitControl_Text
        /// </summary>
        public static string BackupDestinationControl_waitControl_Text {
            get {
                return ResourceManager.GetString("BackupDestinationControl_waitControl_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_lbSettings_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_lbSettings_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_lbSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_lbTransactionLevel_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_lbTransactionLevel_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_lbTransactionLevel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_rbMSSMS2005_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_rbMSSMS2005_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_rbMSSMS2005_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_rbMSSMS2008_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_rbMSSMS2008_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_rbMSSMS2008_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_rbMSSMS2012_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_rbMSSMS2012_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_rbMSSMS2012_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_rbMSSMS2014_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_rbMSSMS2014_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_rbMSSMS2014_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlComparisonSqlEditorOptionsPage_rbMSSMS2016_Text
        /// </summary>
        public static string SqlComparisonSqlEditorOptionsPage_rbMSSMS2016_Text {
            get {
                return ResourceManager.GetString("SqlComparisonSqlEditorOptionsPage_rbMSSMS2016_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlDataComparisonMappingPage_biMapOwners_Caption
        /// </summary>
        public static string SqlDataComparisonMappingPage_biMapOwners_Caption {
            get {
                return ResourceManager.GetString("SqlDataComparisonMappingPage_biMapOwners_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlDataComparisonMappingPage_biMapOwners_Hint
        /// </summary>
        public static string SqlDataComparisonMappingPage_biMapOwners_Hint {
            get {
                return ResourceManager.GetString("SqlDataComparisonMappingPage_biMapOwners_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlDataComparisonOptionsPage_chkIgnoreTimestamps_Text
        /// </summary>
        public static string SqlDataComparisonOptionsPage_chkIgnoreTimestamps_Text {
            get {
                return ResourceManager.GetString("SqlDataComparisonOptionsPage_chkIgnoreTimestamps_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlDataSynchronizationOptionsPage_chkCreateBackupFolder_Text
        /// </summary>
        public static string SqlDataSynchronizationOptionsPage_chkCreateBackupFolder_Text {
            get {
                return ResourceManager.GetString("SqlDataSynchronizationOptionsPage_chkCreateBackupFolder_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlDataSynchronizationOptionsPage_gbOptions_Text
        /// </summary>
        public static string SqlDataSynchronizationOptionsPage_gbOptions_Text {
            get {
                return ResourceManager.GetString("SqlDataSynchronizationOptionsPage_gbOptions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_btnCancel_Text
        /// </summary>
        public static string SqlFolderBrowserForm_btnCancel_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_btnCancel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_btnOk_Text
        /// </summary>
        public static string SqlFolderBrowserForm_btnOk_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_btnOk_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_lbLoading_Text
        /// </summary>
        public static string SqlFolderBrowserForm_lbLoading_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_lbLoading_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_lbSelectedPath_Text
        /// </summary>
        public static string SqlFolderBrowserForm_lbSelectedPath_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_lbSelectedPath_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_lbSelectFolder_Text
        /// </summary>
        public static string SqlFolderBrowserForm_lbSelectFolder_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_lbSelectFolder_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlFolderBrowserForm_this_Text
        /// </summary>
        public static string SqlFolderBrowserForm_this_Text {
            get {
                return ResourceManager.GetString("SqlFolderBrowserForm_this_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaComparisonSchemaMappingPage_biRefresh_Caption
        /// </summary>
        public static string SqlSchemaComparisonSchemaMappingPage_biRefresh_Caption {
            get {
                return ResourceManager.GetString("SqlSchemaComparisonSchemaMappingPage_biRefresh_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaComparisonSchemaMappingPage_biReset_Caption
        /// </summary>
        public static string SqlSchemaComparisonSchemaMappingPage_biReset_Caption {
            get {
                return ResourceManager.GetString("SqlSchemaComparisonSchemaMappingPage_biReset_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaComparisonSchemaMappingPage_biUnmapAll_Caption
        /// </summary>
        public static string SqlSchemaComparisonSchemaMappingPage_biUnmapAll_Caption {
            get {
                return ResourceManager.GetString("SqlSchemaComparisonSchemaMappingPage_biUnmapAll_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaComparisonSchemaMappingPage_chkCompareMappedOnly_Text
        /// </summary>
        public static string SqlSchemaComparisonSchemaMappingPage_chkCompareMappedOnly_Text {
            get {
                return ResourceManager.GetString("SqlSchemaComparisonSchemaMappingPage_chkCompareMappedOnly_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkCommentDdlForKeysCertificates_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkCommentDdlForKeysCertificates_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkCommentDdlForKeysCertificates_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkCreateBackupFolder_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkCreateBackupFolder_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkCreateBackupFolder_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkDisableDdlTriggers_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkDisableDdlTriggers_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkDisableDdlTriggers_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkExcludeComments_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkExcludeComments_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkExcludeComments_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkIncludePrintComments_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkIncludePrintComments_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkIncludePrintComments_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_chkVerifyTableData_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_chkVerifyTableData_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_chkVerifyTableData_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_lbBackup_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_lbBackup_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_lbBackup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_lbBackupFormat_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_lbBackupFormat_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_lbBackupFormat_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_ButtonEdit_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_ButtonEdit_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_ButtonEdit_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_Caption
        /// </summary>
        public static string SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_Caption {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOptionsPage_syncViaFilesControl_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Part of the resource: SqlSchemaSynchronizationOutputPage_chkOpenScriptInEditor_Text
        /// </summary>
        public static string SqlSchemaSynchronizationOutputPage_chkOpenScriptInEditor_Text {
            get {
                return ResourceManager.GetString("SqlSchemaSynchronizationOutputPage_chkOpenScriptInEditor_Text", resourceCulture);
            }
        }
    }
}
