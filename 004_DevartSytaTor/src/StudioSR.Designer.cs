namespace Devart.SytaTor
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class StudioSR
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StudioSR()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.StudioSR", typeof(StudioSR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string BuildPivotTableCmdText
        {
            get
            {
                return ResourceManager.GetString("BuildPivotTableCmdText", resourceCulture);
            }
        }
        
        public static string BuildPivotTableCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("BuildPivotTableCmdTooltip", resourceCulture);
            }
        }
        
        public static string CompareDataCmdText
        {
            get
            {
                return ResourceManager.GetString("CompareDataCmdText", resourceCulture);
            }
        }
        
        public static string CompareDataCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("CompareDataCmdTooltip", resourceCulture);
            }
        }
        
        public static string ConnectionRequired
        {
            get
            {
                return ResourceManager.GetString("ConnectionRequired", resourceCulture);
            }
        }
        
        public static string Database
        {
            get
            {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }

        public static string DatabaseBar_DisplayName
        {
            get
            {
                return ResourceManager.GetString("DatabaseBar_DisplayName", resourceCulture);
            }
        }
        
        public static string DatabaseTools
        {
            get
            {
                return ResourceManager.GetString("DatabaseTools", resourceCulture);
            }
        }

        public static string DataComparisonToolCmdText
        {
            get
            {
                return ResourceManager.GetString("DataComparisonToolCmdText", resourceCulture);
            }
        }

        public static string DataComparisonToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("DataComparisonToolCmdTooltip", resourceCulture);
            }
        }
        
        public static string DataExportToolCmdText
        {
            get
            {
                return ResourceManager.GetString("DataExportToolCmdText", resourceCulture);
            }
        }
        
        public static string DataExportToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("DataExportToolCmdTooltip", resourceCulture);
            }
        }
        
        public static string DataImportToolCmdText
        {
            get
            {
                return ResourceManager.GetString("DataImportToolCmdText", resourceCulture);
            }
        }
        
        public static string DataImportToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("DataImportToolCmdTooltip", resourceCulture);
            }
        }
        
        public static string DesignNewReportCmdText
        {
            get
            {
                return ResourceManager.GetString("DesignNewReportCmdText", resourceCulture);
            }
        }
        
        public static string DesignNewReportCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("DesignNewReportCmdTooltip", resourceCulture);
            }
        }

        public static string DesignQueryCmdText
        {
            get
            {
                return ResourceManager.GetString("DesignQueryCmdText", resourceCulture);
            }
        }
        
        public static string ExportDataToFileCmdText
        {
            get
            {
                return ResourceManager.GetString("ExportDataToFileCmdText", resourceCulture);
            }
        }
        
        public static string FindDataCmdText
        {
            get
            {
                return ResourceManager.GetString("FindDataCmdText", resourceCulture);
            }
        }
        
        public static string FindDataCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("FindDataCmdTooltip", resourceCulture);
            }
        }

        public static string InvalidMruCount
        {
            get
            {
                return ResourceManager.GetString("InvalidMruCount", resourceCulture);
            }
        }
        
        public static string LastModified
        {
            get
            {
                return ResourceManager.GetString("LastModified", resourceCulture);
            }
        }

        public static string LatestRevision
        {
            get
            {
                return ResourceManager.GetString("LatestRevision", resourceCulture);
            }
        }

        public static string LocalCopy
        {
            get
            {
                return ResourceManager.GetString("LocalCopy", resourceCulture);
            }
        }

        public static string NewBar_DisplayName
        {
            get
            {
                return ResourceManager.GetString("NewBar_DisplayName", resourceCulture);
            }
        }

        public static string NewObjectCmdText
        {
            get
            {
                return ResourceManager.GetString("NewObjectCmdText", resourceCulture);
            }
        }

        public static string NewObjectCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("NewObjectCmdToolTip", resourceCulture);
            }
        }

        public static string NewQueryBuilderCmdText
        {
            get
            {
                return ResourceManager.GetString("NewQueryBuilderCmdText", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("NewQueryBuilderCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderToolCmdText
        {
            get
            {
                return ResourceManager.GetString("NewQueryBuilderToolCmdText", resourceCulture);
            }
        }
        
        public static string NewQueryBuilderToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("NewQueryBuilderToolCmdTooltip", resourceCulture);
            }
        }
        
        public static string NewQueryProfilerToolCmdText
        {
            get
            {
                return ResourceManager.GetString("NewQueryProfilerToolCmdText", resourceCulture);
            }
        }
        
        public static string NewQueryProfilerToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("NewQueryProfilerToolCmdTooltip", resourceCulture);
            }
        }
        
        public static string NewSqlEditorCmdText
        {
            get
            {
                return ResourceManager.GetString("NewSqlEditorCmdText", resourceCulture);
            }
        }
        
        public static string NewSqlEditorCmdText2
        {
            get
            {
                return ResourceManager.GetString("NewSqlEditorCmdText2", resourceCulture);
            }
        }
        
        public static string NewSqlEditorCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("NewSqlEditorCmdToolTip", resourceCulture);
            }
        }
        
        public static string NewSqlEditorToolCmdText
        {
            get
            {
                return ResourceManager.GetString("NewSqlEditorToolCmdText", resourceCulture);
            }
        }
        
        public static string NewSqlEditorToolCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("NewSqlEditorToolCmdTooltip", resourceCulture);
            }
        }

        public static string NoRecentFiles
        {
            get
            {
                return ResourceManager.GetString("NoRecentFiles", resourceCulture);
            }
        }
        
        public static string OpenSqlEditorCmdText
        {
            get
            {
                return ResourceManager.GetString("OpenSqlEditorCmdText", resourceCulture);
            }
        }
        
        public static string Points
        {
            get
            {
                return ResourceManager.GetString("Points", resourceCulture);
            }
        }

        public static string ProjectsControl_CreateProject
        {
            get
            {
                return ResourceManager.GetString("ProjectsControl_CreateProject", resourceCulture);
            }
        }

        public static string ProjectsControl_OpenProject
        {
            get
            {
                return ResourceManager.GetString("ProjectsControl_OpenProject", resourceCulture);
            }
        }

        public static string RecentFilesControl_NoRecentFiles
        {
            get
            {
                return ResourceManager.GetString("RecentFilesControl_NoRecentFiles", resourceCulture);
            }
        }

        public static string RecentFilesControl_NoRecentFilesDescription
        {
            get
            {
                return ResourceManager.GetString("RecentFilesControl_NoRecentFilesDescription", resourceCulture);
            }
        }

        public static string RecentFilesControl_NoRecentProjects
        {
            get
            {
                return ResourceManager.GetString("RecentFilesControl_NoRecentProjects", resourceCulture);
            }
        }

        public static string RecentFilesControl_NoRecentProjectsDescription
        {
            get
            {
                return ResourceManager.GetString("RecentFilesControl_NoRecentProjectsDescription", resourceCulture);
            }
        }

        public static string RecentQueriesControl_OpenQuery
        {
            get
            {
                return ResourceManager.GetString("RecentQueriesControl_OpenQuery", resourceCulture);
            }
        }

        public static string Server
        {
            get
            {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }

        public static string SpecifiedRevision
        {
            get
            {
                return ResourceManager.GetString("SpecifiedRevision", resourceCulture);
            }
        }

        public static string Standard
        {
            get
            {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }
        
        public static string StartPage_CreateDbObjectName
        {
            get
            {
                return ResourceManager.GetString("StartPage_CreateDbObjectName", resourceCulture);
            }
        }
        
        public static string StartPage_ExecuteScriptName
        {
            get
            {
                return ResourceManager.GetString("StartPage_ExecuteScriptName", resourceCulture);
            }
        }
        
        public static string StartPage_FindDbObjectDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_FindDbObjectDescription", resourceCulture);
            }
        }
        
        public static string StartPage_FindDbObjectName
        {
            get
            {
                return ResourceManager.GetString("StartPage_FindDbObjectName", resourceCulture);
            }
        }
        
        public static string StartPage_MasterDetailDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_MasterDetailDescription", resourceCulture);
            }
        }
        
        public static string StartPage_MasterDetailName
        {
            get
            {
                return ResourceManager.GetString("StartPage_MasterDetailName", resourceCulture);
            }
        }

        public static string StartPage_NewDataCompareName
        {
            get
            {
                return ResourceManager.GetString("StartPage_NewDataCompareName", resourceCulture);
            }
        }

        public static string StartPage_NewDbDiagramDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_NewDbDiagramDescription", resourceCulture);
            }
        }
        
        public static string StartPage_NewDbDiagramName
        {
            get
            {
                return ResourceManager.GetString("StartPage_NewDbDiagramName", resourceCulture);
            }
        }
        
        public static string StartPage_NewProjectName
        {
            get
            {
                return ResourceManager.GetString("StartPage_NewProjectName", resourceCulture);
            }
        }
        
        public static string StartPage_NewSqlEditorName
        {
            get
            {
                return ResourceManager.GetString("StartPage_NewSqlEditorName", resourceCulture);
            }
        }

        public static string StartPage_SchemaCompareDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_SchemaCompareDescription", resourceCulture);
            }
        }

        public static string StartPage_SecurityManagerDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_SecurityManagerDescription", resourceCulture);
            }
        }

        public static string StartPage_SecurityManagerName
        {
            get
            {
                return ResourceManager.GetString("StartPage_SecurityManagerName", resourceCulture);
            }
        }

        public static string StartPage_SessionManagerDescription
        {
            get
            {
                return ResourceManager.GetString("StartPage_SessionManagerDescription", resourceCulture);
            }
        }

        public static string StartPage_SessionManagerName
        {
            get
            {
                return ResourceManager.GetString("StartPage_SessionManagerName", resourceCulture);
            }
        }

        public static string StartPageBackup
        {
            get
            {
                return ResourceManager.GetString("StartPageBackup", resourceCulture);
            }
        }

        public static string StartPageCaption
        {
            get
            {
                return ResourceManager.GetString("StartPageCaption", resourceCulture);
            }
        }
        
        public static string StartPageCreateConnection
        {
            get
            {
                return ResourceManager.GetString("StartPageCreateConnection", resourceCulture);
            }
        }
        
        public static string StartPageCreateQuery
        {
            get
            {
                return ResourceManager.GetString("StartPageCreateQuery", resourceCulture);
            }
        }
        
        public static string StartPageCreateSql
        {
            get
            {
                return ResourceManager.GetString("StartPageCreateSql", resourceCulture);
            }
        }
        
        public static string StartPageDevart
        {
            get
            {
                return ResourceManager.GetString("StartPageDevart", resourceCulture);
            }
        }
        
        public static string StartPageForum
        {
            get
            {
                return ResourceManager.GetString("StartPageForum", resourceCulture);
            }
        }
        
        public static string StartPageLoadLastProject
        {
            get
            {
                return ResourceManager.GetString("StartPageLoadLastProject", resourceCulture);
            }
        }
        
        public static string StartPageProductHome
        {
            get
            {
                return ResourceManager.GetString("StartPageProductHome", resourceCulture);
            }
        }
        
        public static string StartPageRecentFilesCaption
        {
            get
            {
                return ResourceManager.GetString("StartPageRecentFilesCaption", resourceCulture);
            }
        }
        
        public static string StartPageRestoreDocuments
        {
            get
            {
                return ResourceManager.GetString("StartPageRestoreDocuments", resourceCulture);
            }
        }
        
        public static string StartPageRevision
        {
            get
            {
                return ResourceManager.GetString("StartPageRevision", resourceCulture);
            }
        }
        
        public static string StartPageShowDataComparisonWizard
        {
            get
            {
                return ResourceManager.GetString("StartPageShowDataComparisonWizard", resourceCulture);
            }
        }
        
        public static string StartPageShowEmpty
        {
            get
            {
                return ResourceManager.GetString("StartPageShowEmpty", resourceCulture);
            }
        }
        
        public static string StartPageShowSchemaComparisonWizard
        {
            get
            {
                return ResourceManager.GetString("StartPageShowSchemaComparisonWizard", resourceCulture);
            }
        }

        public static string StartPageShowStartPage
        {
            get
            {
                return ResourceManager.GetString("StartPageShowStartPage", resourceCulture);
            }
        }

        public static string StartPageSnapshot
        {
            get
            {
                return ResourceManager.GetString("StartPageSnapshot", resourceCulture);
            }
        }

        public static string StartPageSupport
        {
            get
            {
                return ResourceManager.GetString("StartPageSupport", resourceCulture);
            }
        }

        public static string WorkspaceControl_BackupDatabase
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_BackupDatabase", resourceCulture);
            }
        }
        
        public static string WorkspaceControl_ManageSecurity
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_ManageSecurity", resourceCulture);
            }
        }
        
        public static string WorkspaceControl_NewConnection
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_NewConnection", resourceCulture);
            }
        }
        
        public static string WorkspaceControl_NewQueryBuilder
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_NewQueryBuilder", resourceCulture);
            }
        }
        
        public static string WorkspaceControl_NewSqlDocument
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_NewSqlDocument", resourceCulture);
            }
        }
    }
}
