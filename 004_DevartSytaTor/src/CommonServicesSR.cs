using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
namespace Devart.SytaTor
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	public class CommonServicesSR
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;
		internal CommonServicesSR()
		{
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				if (CommonServicesSR.resourceMan == null)
				{
					CommonServicesSR.resourceMan = new ResourceManager("Devart.SytaTor.CommonServicesSR", typeof(CommonServicesSR).Assembly);
				}
				return CommonServicesSR.resourceMan;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return CommonServicesSR.resourceCulture;
			}
			set
			{
				CommonServicesSR.resourceCulture = value;
			}
		}
		public static string AddParameterCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("AddParameterCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string AddParameterCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("AddParameterCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string AllObjectsHidden
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("AllObjectsHidden", CommonServicesSR.resourceCulture);
			}
		}
		public static string AskConnectionsDelete
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("AskConnectionsDelete", CommonServicesSR.resourceCulture);
			}
		}
		public static string AssignConnectionToProject
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("AssignConnectionToProject", CommonServicesSR.resourceCulture);
			}
		}
		public static string BeginTrans
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("BeginTrans", CommonServicesSR.resourceCulture);
			}
		}
		public static string BeginTransCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("BeginTransCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string BeginTransCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("BeginTransCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string BrowseForCacheToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("BrowseForCacheToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string BrowseForComparerToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("BrowseForComparerToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string CantDelConnection
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CantDelConnection", CommonServicesSR.resourceCulture);
			}
		}
		public static string CmdRefactorRenameText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CmdRefactorRenameText", CommonServicesSR.resourceCulture);
			}
		}
		public static string CmdRefactorRenameToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CmdRefactorRenameToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string CommitTrans
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CommitTrans", CommonServicesSR.resourceCulture);
			}
		}
		public static string CommitTransCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CommitTransCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string CommitTransCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CommitTransCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string Connected
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("Connected", CommonServicesSR.resourceCulture);
			}
		}
		public static string Connection
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("Connection", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionAdded
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionAdded", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionEditorForm_EmptyConnectionString
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionEditorForm_EmptyConnectionString", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionManagerCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionManagerCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionManagerCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionManagerCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionModified
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionModified", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionModifiedRename
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionModifiedRename", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionNameExists
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionNameExists", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConnectionRemoved
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConnectionRemoved", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextComparison
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextComparison", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextDataComparison
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextDataComparison", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextDataGeneration
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextDataGeneration", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextObjectViewer
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextObjectViewer", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextProfiler
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextProfiler", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextSchemaComparison
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextSchemaComparison", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextSecurityManager
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextSecurityManager", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextSessionManager
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextSessionManager", CommonServicesSR.resourceCulture);
			}
		}
		public static string ContextTableEditor
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ContextTableEditor", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConvertCallToScriptCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConvertCallToScriptCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ConvertCallToScriptCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ConvertCallToScriptCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string CreateDataReportCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CreateDataReportCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string CreateDataReportCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("CreateDataReportCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DatabaseFindCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DatabaseFindCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DatabaseFindCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DatabaseFindCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DatabaseSelectorCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DatabaseSelectorCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DatabaseSelectorCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DatabaseSelectorCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataComparisonOptionsBrowseCacheDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataComparisonOptionsBrowseCacheDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_Close
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_Close", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_CloseTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_CloseTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_ConfirmRemove
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_ConfirmRemove", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_ConfirmRemoveMultiple
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_ConfirmRemoveMultiple", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_ConfirmRemoveNote
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_ConfirmRemoveNote", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_ConfirmRemoveNoteMultiple
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_ConfirmRemoveNoteMultiple", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_Duplicate
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_Duplicate", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_Modify
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_Modify", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_Open
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_Open", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataConnection_OpenTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataConnection_OpenTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataMask
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataMask", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataPumpToolWindowCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataPumpToolWindowCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string DataSourceCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DataSourceCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string DdlOption_AppendDdlToActiveDocument
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DdlOption_AppendDdlToActiveDocument", CommonServicesSR.resourceCulture);
			}
		}
		public static string DdlOption_ShowDdlOptions
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DdlOption_ShowDdlOptions", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteColumnCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteColumnCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteConstraintCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteConstraintCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteConstraintCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteConstraintCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteIndexCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteIndexCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DeleteIndexCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DeleteIndexCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string DesignSqlCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DesignSqlCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string DesignSqlCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DesignSqlCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string Disconnected
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("Disconnected", CommonServicesSR.resourceCulture);
			}
		}
		public static string DocumentsService_Connection
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DocumentsService_Connection", CommonServicesSR.resourceCulture);
			}
		}
		public static string DocumentsService_DocumentConnection
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("DocumentsService_DocumentConnection", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditColumnCmdTextToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditColumnCmdTextToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditCommentCodeCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditCommentCodeCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditCommentCodeCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditCommentCodeCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditConstraintCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditConstraintCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditIndexCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditIndexCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditUncommentCodeCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditUncommentCodeCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string EditUncommentCodeCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EditUncommentCodeCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string EmptyDataSource
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EmptyDataSource", CommonServicesSR.resourceCulture);
			}
		}
		public static string EnvDbObjectDocumentsOptions
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EnvDbObjectDocumentsOptions", CommonServicesSR.resourceCulture);
			}
		}
		public static string EnvSqlDocumentsOptionsCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("EnvSqlDocumentsOptionsCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecPlanCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecPlanCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecPlanCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecPlanCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteCurrentCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteCurrentCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteCurrentCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteCurrentCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteSelectionCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteSelectionCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteSelectionCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteSelectionCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteToCursorCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteToCursorCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecuteToCursorCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecuteToCursorCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ExecutionOptionsCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ExecutionOptionsCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string FindObject
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FindObject", CommonServicesSR.resourceCulture);
			}
		}
		public static string FindObjectForm_Invalid_DataMask
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FindObjectForm_Invalid_DataMask", CommonServicesSR.resourceCulture);
			}
		}
		public static string FindObjectQuestionToStop
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FindObjectQuestionToStop", CommonServicesSR.resourceCulture);
			}
		}
		public static string FindOptions
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FindOptions", CommonServicesSR.resourceCulture);
			}
		}
		public static string FormatCurStatementCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FormatCurStatementCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string FormatCurStatementCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FormatCurStatementCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string FormatSelectionCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FormatSelectionCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string FormatSelectionCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FormatSelectionCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string FreezeView
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("FreezeView", CommonServicesSR.resourceCulture);
			}
		}
		public static string GroupObjects
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("GroupObjects", CommonServicesSR.resourceCulture);
			}
		}
		public static string HistoryCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("HistoryCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string HistoryCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("HistoryCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string IdeDataConnectionService_NoProviders
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("IdeDataConnectionService_NoProviders", CommonServicesSR.resourceCulture);
			}
		}
		public static string InsertColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("InsertColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string InsertSqlCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("InsertSqlCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string InsertSqlCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("InsertSqlCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string InvalidMaxProfilerHistorySizeErrorMessage
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("InvalidMaxProfilerHistorySizeErrorMessage", CommonServicesSR.resourceCulture);
			}
		}
		public static string LinesFound
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("LinesFound", CommonServicesSR.resourceCulture);
			}
		}
		public static string LookIn
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("LookIn", CommonServicesSR.resourceCulture);
			}
		}
		public static string MatchingObjects
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MatchingObjects", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveDownColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveDownColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveDownColumnCmdTextToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveDownColumnCmdTextToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveDownParameterCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveDownParameterCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveDownParameterCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveDownParameterCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveUpColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveUpColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveUpColumnCmdTextToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveUpColumnCmdTextToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveUpParameterCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveUpParameterCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string MoveUpParameterCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("MoveUpParameterCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateBackCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateBackCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateBackCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateBackCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateForwardCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateForwardCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateForwardCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateForwardCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToDataCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToDataCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToDataCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToDataCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToDataHint
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToDataHint", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToSourceCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToSourceCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToSourceCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToSourceCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateToSourceHint
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateToSourceHint", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateUpCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateUpCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NavigateUpCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NavigateUpCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewCheckConstraintCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewCheckConstraintCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewCheckConstraintCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewCheckConstraintCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewColumnCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewColumnCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewColumnCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewColumnCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewConnectionCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewConnectionCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewConnectionCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewConnectionCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewConnectionNewCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewConnectionNewCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewForeignKeyCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewForeignKeyCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewForeignKeyCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewForeignKeyCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewIndexCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewIndexCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewIndexCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewIndexCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewPrimaryKeyCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewPrimaryKeyCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewPrimaryKeyCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewPrimaryKeyCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewUniqueKeyCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewUniqueKeyCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NewUniqueKeyCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NewUniqueKeyCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NextCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NextCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string NextCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NextCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string NodeFiltered
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NodeFiltered", CommonServicesSR.resourceCulture);
			}
		}
		public static string None
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("None", CommonServicesSR.resourceCulture);
			}
		}
		public static string NoSummaryInfo
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NoSummaryInfo", CommonServicesSR.resourceCulture);
			}
		}
		public static string NoSummaryInfoForSeveralObjects
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NoSummaryInfoForSeveralObjects", CommonServicesSR.resourceCulture);
			}
		}
		public static string NotFound
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("NotFound", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_Advanced
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_Advanced", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_Completion
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_Completion", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_DataComparison
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_DataComparison", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_Documents
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_Documents", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_GenerateDdl
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_GenerateDdl", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_ObjectEditorsDocuments
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_ObjectEditorsDocuments", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_Output
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_Output", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_SchemaComparison
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_SchemaComparison", CommonServicesSR.resourceCulture);
			}
		}
		public static string OptionsForm_SqlDocuments
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OptionsForm_SqlDocuments", CommonServicesSR.resourceCulture);
			}
		}
		public static string OutputPaneSQLLog
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("OutputPaneSQLLog", CommonServicesSR.resourceCulture);
			}
		}
		public static string ParametersCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ParametersCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ParametersCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ParametersCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string PleaseWait
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("PleaseWait", CommonServicesSR.resourceCulture);
			}
		}
		public static string PrevCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("PrevCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string PrevCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("PrevCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryCompareCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryCompareCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryCompareCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryCompareCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryEditLabelCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryEditLabelCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryEditLabelCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryEditLabelCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryGetNewResultsCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryGetNewResultsCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryGetNewResultsCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryGetNewResultsCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryMenu
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryMenu", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryRefreshCompareCmd
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryRefreshCompareCmd", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryRefreshCompareCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryRefreshCompareCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryRemoveAllCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryRemoveAllCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryRemoveAllCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryRemoveAllCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProfilerHistoryRemoveAllQuestionText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProfilerHistoryRemoveAllQuestionText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProjectAddConnectionCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProjectAddConnectionCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProjectAddConnectionCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProjectAddConnectionCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProjectSynchronizeCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProjectSynchronizeCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ProjectSynchronizeCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ProjectSynchronizeCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string RefreshDbObjectCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RefreshDbObjectCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string RefreshDbObjectCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RefreshDbObjectCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string RemoveParameterCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RemoveParameterCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string RemoveParameterCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RemoveParameterCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ResultsAsGridCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ResultsAsGridCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ResultsAsGridCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ResultsAsGridCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ResultsAsTextCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ResultsAsTextCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ResultsAsTextCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ResultsAsTextCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string RollbackTrans
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RollbackTrans", CommonServicesSR.resourceCulture);
			}
		}
		public static string RollbackTransCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RollbackTransCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string RollbackTransCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("RollbackTransCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SaveModifiedObjects
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SaveModifiedObjects", CommonServicesSR.resourceCulture);
			}
		}
		public static string SchemaComparisonInvalidCommandLineArgs1
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SchemaComparisonInvalidCommandLineArgs1", CommonServicesSR.resourceCulture);
			}
		}
		public static string SchemaComparisonInvalidCommandLineArgs2
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SchemaComparisonInvalidCommandLineArgs2", CommonServicesSR.resourceCulture);
			}
		}
		public static string SchemaComparisonInvalidComparerLocation
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SchemaComparisonInvalidComparerLocation", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesToClipboardCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesToClipboardCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesToClipboardCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesToClipboardCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesToQueryCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesToQueryCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ScriptChangesToQueryCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ScriptChangesToQueryCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SelectedObjects
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SelectedObjects", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeBDS
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeBDS", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeEclipse
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeEclipse", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeMSSMS
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeMSSMS", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeOracleDeveloper
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeOracleDeveloper", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeSqlNavigator
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeSqlNavigator", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeToad
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeToad", CommonServicesSR.resourceCulture);
			}
		}
		public static string ShortcutSchemeVC6
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ShortcutSchemeVC6", CommonServicesSR.resourceCulture);
			}
		}
		public static string SourceTextMask
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SourceTextMask", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlComplete_DisplayName
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlComplete_DisplayName", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlMenu
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlMenu", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlProfilingModeCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlProfilingModeCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlProfilingModeCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlProfilingModeCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchBody
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchBody", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchCheckTablesOrViewsWarning
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchCheckTablesOrViewsWarning", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnDatabase
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnDatabase", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnFoundIn
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnFoundIn", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnMatchesCount
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnMatchesCount", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnName
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnName", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnObjectType
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnObjectType", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchColumnSchema
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchColumnSchema", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchDatabaseString
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchDatabaseString", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchDataModeTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchDataModeTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchDefaultDataValue
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchDefaultDataValue", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchDefaultObjectValue
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchDefaultObjectValue", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchFoundMatchesPattern
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchFoundMatchesPattern", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchGroupByTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchGroupByTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchName
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchName", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchNameSourceTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchNameSourceTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchNoGroupTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchNoGroupTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchNoMatchesFound
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchNoMatchesFound", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchNoObjectsFound
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchNoObjectsFound", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchObjectsString
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchObjectsString", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchObjectTypesString
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchObjectTypesString", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchOptionMatchCase
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchOptionMatchCase", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchOptionMatchWholeWord
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchOptionMatchWholeWord", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchOptionUseWildCards
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchOptionUseWildCards", CommonServicesSR.resourceCulture);
			}
		}
		public static string SqlSearchTextBeforeSearch
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SqlSearchTextBeforeSearch", CommonServicesSR.resourceCulture);
			}
		}
		public static string StopExecutionCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("StopExecutionCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string StopExecutionCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("StopExecutionCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SuccessfullyConnected
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SuccessfullyConnected", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryDataCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryDataCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryDataCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryDataCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryDdlCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryDdlCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryDdlCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryDdlCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryInfoLoading
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryInfoLoading", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryItemsCount
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryItemsCount", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryNoObjectsSelected
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryNoObjectsSelected", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryPropertiesCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryPropertiesCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryPropertiesCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryPropertiesCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string SummaryViewNotSupportedBySummaryObject
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SummaryViewNotSupportedBySummaryObject", CommonServicesSR.resourceCulture);
			}
		}
		public static string SyncWithDbExplorerCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("SyncWithDbExplorerCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string TotalFound
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("TotalFound", CommonServicesSR.resourceCulture);
			}
		}
		public static string UnfreezeView
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UnfreezeView", CommonServicesSR.resourceCulture);
			}
		}
		public static string UnknownProvider
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UnknownProvider", CommonServicesSR.resourceCulture);
			}
		}
		public static string UnknownProviderName
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UnknownProviderName", CommonServicesSR.resourceCulture);
			}
		}
		public static string UpdateDatabaseCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UpdateDatabaseCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string UpdateDatabaseCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UpdateDatabaseCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_CodeCompletionDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_CodeCompletionDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ConnectionsCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ConnectionsCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ConnectionsDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ConnectionsDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DataComparisonCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DataComparisonCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DataComparisonDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DataComparisonDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DbExplorerCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DbExplorerCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DbExplorerDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DbExplorerDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DDLCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DDLCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DDLDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DDLDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DdlGlobalCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DdlGlobalCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DdlGlobalDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DdlGlobalDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DocumentCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DocumentCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_DocumentDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_DocumentDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ExecutionOptions
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ExecutionOptions", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ExecutionOptionsDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ExecutionOptionsDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_LanguageCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_LanguageCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_LanguageDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_LanguageDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_Profiler
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_Profiler", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ProfilerDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ProfilerDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ProfilerGeneral
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ProfilerGeneral", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ProfilerGeneralDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ProfilerGeneralDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ProfilerPrint
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ProfilerPrint", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_ProfilerPrintDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_ProfilerPrintDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_SchemaComparisonCaption
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_SchemaComparisonCaption", CommonServicesSR.resourceCulture);
			}
		}
		public static string UserSettings_SchemaComparisonDescription
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("UserSettings_SchemaComparisonDescription", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewDataSourceCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewDataSourceCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewDataSourceCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewDataSourceCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewFindObjectsResultsCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewFindObjectsResultsCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewFindObjectsResultsCmdTooltip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewFindObjectsResultsCmdTooltip", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewSummaryCmdText
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewSummaryCmdText", CommonServicesSR.resourceCulture);
			}
		}
		public static string ViewSummaryCmdToolTip
		{
			get
			{
				return CommonServicesSR.ResourceManager.GetString("ViewSummaryCmdToolTip", CommonServicesSR.resourceCulture);
			}
		}
	}
}
