namespace Devart.SytaTor {

    /// <summary>
    ///     A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class DataEditorSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DataEditorSR() {
        }
        
        /// <summary>
        ///     Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DataEditorSR", typeof(DataEditorSR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///     Overrides the current thread's CurrentUICulture property for all
        ///     resource lookups using this strongly typed resource class.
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

        public static string AccessOptionsPage_Description {
            get {
                return ResourceManager.GetString("AccessOptionsPage_Description", resourceCulture);
            }
        }

        public static string ApplyChangesCmdText {
            get {
                return ResourceManager.GetString("ApplyChangesCmdText", resourceCulture);
            }
        }

        public static string ApplyChangesCmdToolTip {
            get {
                return ResourceManager.GetString("ApplyChangesCmdToolTip", resourceCulture);
            }
        }

        public static string AskRowsDelete {
            get {
                return ResourceManager.GetString("AskRowsDelete", resourceCulture);
            }
        }

        public static string AutoSearchModeCmdText {
            get {
                return ResourceManager.GetString("AutoSearchModeCmdText", resourceCulture);
            }
        }

        public static string AutoSearchModeCmdToolTip {
            get {
                return ResourceManager.GetString("AutoSearchModeCmdToolTip", resourceCulture);
            }
        }

        public static string BaloonEditableText {
            get {
                return ResourceManager.GetString("BaloonEditableText", resourceCulture);
            }
        }

        public static string BaloonEditableTitle {
            get {
                return ResourceManager.GetString("BaloonEditableTitle", resourceCulture);
            }
        }

        public static string BaloonReadOnlyText {
            get {
                return ResourceManager.GetString("BaloonReadOnlyText", resourceCulture);
            }
        }

        public static string BaloonReadOnlyTitle {
            get {
                return ResourceManager.GetString("BaloonReadOnlyTitle", resourceCulture);
            }
        }

        public static string BaloonTableInJoinText {
            get {
                return ResourceManager.GetString("BaloonTableInJoinText", resourceCulture);
            }
        }

        public static string CachedUpdatesModeCmdText {
            get {
                return ResourceManager.GetString("CachedUpdatesModeCmdText", resourceCulture);
            }
        }

        public static string CachedUpdatesModeCmdToolTip {
            get {
                return ResourceManager.GetString("CachedUpdatesModeCmdToolTip", resourceCulture);
            }
        }

        public static string CancelChangesCmdText {
            get {
                return ResourceManager.GetString("CancelChangesCmdText", resourceCulture);
            }
        }

        public static string CancelChangesCmdToolTip {
            get {
                return ResourceManager.GetString("CancelChangesCmdToolTip", resourceCulture);
            }
        }

        public static string CancelEditCmdText {
            get {
                return ResourceManager.GetString("CancelEditCmdText", resourceCulture);
            }
        }

        public static string CancelEditCmdToolTip {
            get {
                return ResourceManager.GetString("CancelEditCmdToolTip", resourceCulture);
            }
        }

        public static string CannotChangeConnectionWhileOperation {
            get {
                return ResourceManager.GetString("CannotChangeConnectionWhileOperation", resourceCulture);
            }
        }

        public static string CannotDeleteConnection {
            get {
                return ResourceManager.GetString("CannotDeleteConnection", resourceCulture);
            }
        }

        public static string CannotPaste {
            get {
                return ResourceManager.GetString("CannotPaste", resourceCulture);
            }
        }

        public static string CardButtonToolTip {
            get {
                return ResourceManager.GetString("CardButtonToolTip", resourceCulture);
            }
        }

        public static string CategoryEmbeddedDescription {
            get {
                return ResourceManager.GetString("CategoryEmbeddedDescription", resourceCulture);
            }
        }

        public static string ChooseEditTableCmdText {
            get {
                return ResourceManager.GetString("ChooseEditTableCmdText", resourceCulture);
            }
        }

        public static string ChooseEditTableCmdTooltip {
            get {
                return ResourceManager.GetString("ChooseEditTableCmdTooltip", resourceCulture);
            }
        }

        public static string ClearSortingCmdText {
            get {
                return ResourceManager.GetString("ClearSortingCmdText", resourceCulture);
            }
        }

        public static string ClearSortingCmdToolTip {
            get {
                return ResourceManager.GetString("ClearSortingCmdToolTip", resourceCulture);
            }
        }

        public static string ColumnRequiresDefault {
            get {
                return ResourceManager.GetString("ColumnRequiresDefault", resourceCulture);
            }
        }

        public static string CommandLineOptionSingleFile {
            get {
                return ResourceManager.GetString("CommandLineOptionSingleFile", resourceCulture);
            }
        }

        public static string ContextDataEditor {
            get {
                return ResourceManager.GetString("ContextDataEditor", resourceCulture);
            }
        }

        public static string ContextLobEditor {
            get {
                return ResourceManager.GetString("ContextLobEditor", resourceCulture);
            }
        }

        public static string ContinueButton {
            get {
                return ResourceManager.GetString("ContinueButton", resourceCulture);
            }
        }

        public static string CopyColNamesCmdText {
            get {
                return ResourceManager.GetString("CopyColNamesCmdText", resourceCulture);
            }
        }

        public static string CopyColNamesCmdToolTip {
            get {
                return ResourceManager.GetString("CopyColNamesCmdToolTip", resourceCulture);
            }
        }

        public static string CopyColNamesTypesCmdText {
            get {
                return ResourceManager.GetString("CopyColNamesTypesCmdText", resourceCulture);
            }
        }

        public static string CopyColNamesTypesCmdToolTip {
            get {
                return ResourceManager.GetString("CopyColNamesTypesCmdToolTip", resourceCulture);
            }
        }

        public static string CopySpecialCmdText {
            get {
                return ResourceManager.GetString("CopySpecialCmdText", resourceCulture);
            }
        }

        public static string CopyWithHeaderCmdText {
            get {
                return ResourceManager.GetString("CopyWithHeaderCmdText", resourceCulture);
            }
        }

        public static string CopyWithHeaderCmdToolTip {
            get {
                return ResourceManager.GetString("CopyWithHeaderCmdToolTip", resourceCulture);
            }
        }

        public static string CsvOptionsPage_Description {
            get {
                return ResourceManager.GetString("CsvOptionsPage_Description", resourceCulture);
            }
        }

        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_EnableStyleEven {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_EnableStyleEven", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_EnableStyleOdd {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_EnableStyleOdd", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_EvenRows {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_EvenRows", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_FocusedRow {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_FocusedRow", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_InactiveSelectedCell {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_InactiveSelectedCell", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_OddRows {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_OddRows", resourceCulture);
            }
        }

        public static string DataEditorColorsOptions_SelectedCell {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_SelectedCell", resourceCulture);
            }
        }

        public static string DataExportCanceled {
            get {
                return ResourceManager.GetString("DataExportCanceled", resourceCulture);
            }
        }

        public static string DataExportCannotExportRow {
            get {
                return ResourceManager.GetString("DataExportCannotExportRow", resourceCulture);
            }
        }

        public static string DataExportDescribing {
            get {
                return ResourceManager.GetString("DataExportDescribing", resourceCulture);
            }
        }

        public static string DataExportError {
            get {
                return ResourceManager.GetString("DataExportError", resourceCulture);
            }
        }

        public static string DataExportExportingTo {
            get {
                return ResourceManager.GetString("DataExportExportingTo", resourceCulture);
            }
        }

        public static string DataExportExpressLimitation {
            get {
                return ResourceManager.GetString("DataExportExpressLimitation", resourceCulture);
            }
        }

        public static string DataExportFinished {
            get {
                return ResourceManager.GetString("DataExportFinished", resourceCulture);
            }
        }

        public static string DataExportFinishPage_ExportMoreText {
            get {
                return ResourceManager.GetString("DataExportFinishPage_ExportMoreText", resourceCulture);
            }
        }

        public static string DataExportStarted {
            get {
                return ResourceManager.GetString("DataExportStarted", resourceCulture);
            }
        }

        public static string DataImportFinishPage_ImportMoreText {
            get {
                return ResourceManager.GetString("DataImportFinishPage_ImportMoreText", resourceCulture);
            }
        }

        public static string DataLayoutMenu {
            get {
                return ResourceManager.GetString("DataLayoutMenu", resourceCulture);
            }
        }

        public static string DataMenu {
            get {
                return ResourceManager.GetString("DataMenu", resourceCulture);
            }
        }

        public static string DataViewCaption {
            get {
                return ResourceManager.GetString("DataViewCaption", resourceCulture);
            }
        }

        public static string DataViewControl_CannotGenerateCommand {
            get {
                return ResourceManager.GetString("DataViewControl_CannotGenerateCommand", resourceCulture);
            }
        }

        public static string DataViewControl_CannotNavigate {
            get {
                return ResourceManager.GetString("DataViewControl_CannotNavigate", resourceCulture);
            }
        }

        public static string DataViewControl_CannotNavigateExplanation {
            get {
                return ResourceManager.GetString("DataViewControl_CannotNavigateExplanation", resourceCulture);
            }
        }

        public static string DataViewControl_InvalidPageLength {
            get {
                return ResourceManager.GetString("DataViewControl_InvalidPageLength", resourceCulture);
            }
        }

        public static string DataViewControl_PaginalModeOffMessage {
            get {
                return ResourceManager.GetString("DataViewControl_PaginalModeOffMessage", resourceCulture);
            }
        }

        public static string DataViewControl_PaginalModeOffTitle {
            get {
                return ResourceManager.GetString("DataViewControl_PaginalModeOffTitle", resourceCulture);
            }
        }

        public static string DataViewControl_PaginalModeOnMessage {
            get {
                return ResourceManager.GetString("DataViewControl_PaginalModeOnMessage", resourceCulture);
            }
        }

        public static string DataViewControl_PaginalModeOnTitle {
            get {
                return ResourceManager.GetString("DataViewControl_PaginalModeOnTitle", resourceCulture);
            }
        }

        public static string DataViewControl_SaveCachedChanges {
            get {
                return ResourceManager.GetString("DataViewControl_SaveCachedChanges", resourceCulture);
            }
        }

        public static string DataViewerCaption {
            get {
                return ResourceManager.GetString("DataViewerCaption", resourceCulture);
            }
        }

        public static string DataWindow {
            get {
                return ResourceManager.GetString("DataWindow", resourceCulture);
            }
        }

        public static string DbfOptionsPage_Description {
            get {
                return ResourceManager.GetString("DbfOptionsPage_Description", resourceCulture);
            }
        }

        public static string DefaultValueRequired {
            get {
                return ResourceManager.GetString("DefaultValueRequired", resourceCulture);
            }
        }

        public static string DelRowCmdText {
            get {
                return ResourceManager.GetString("DelRowCmdText", resourceCulture);
            }
        }

        public static string DelRowCmdToolTip {
            get {
                return ResourceManager.GetString("DelRowCmdToolTip", resourceCulture);
            }
        }

        public static string DestinationNameRequired {
            get {
                return ResourceManager.GetString("DestinationNameRequired", resourceCulture);
            }
        }

        public static string DuplicateColumnsError {
            get {
                return ResourceManager.GetString("DuplicateColumnsError", resourceCulture);
            }
        }

        public static string EndEditCmdText {
            get {
                return ResourceManager.GetString("EndEditCmdText", resourceCulture);
            }
        }

        public static string EndEditCmdToolTip {
            get {
                return ResourceManager.GetString("EndEditCmdToolTip", resourceCulture);
            }
        }

        public static string EnterValue {
            get {
                return ResourceManager.GetString("EnterValue", resourceCulture);
            }
        }

        public static string ErrorDataExport {
            get {
                return ResourceManager.GetString("ErrorDataExport", resourceCulture);
            }
        }

        public static string ErrorLobWasRecreated {
            get {
                return ResourceManager.GetString("ErrorLobWasRecreated", resourceCulture);
            }
        }

        public static string ErrorNoTableToExport {
            get {
                return ResourceManager.GetString("ErrorNoTableToExport", resourceCulture);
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

        public static string ExcelOptionsPage_LineWidthNone {
            get {
                return ResourceManager.GetString("ExcelOptionsPage_LineWidthNone", resourceCulture);
            }
        }

        public static string ExportColumnsPage_Caption {
            get {
                return ResourceManager.GetString("ExportColumnsPage_Caption", resourceCulture);
            }
        }

        public static string ExportColumnsPage_ColumnAlias {
            get {
                return ResourceManager.GetString("ExportColumnsPage_ColumnAlias", resourceCulture);
            }
        }

        public static string ExportColumnsPage_ColumnDataType {
            get {
                return ResourceManager.GetString("ExportColumnsPage_ColumnDataType", resourceCulture);
            }
        }

        public static string ExportColumnsPage_ColumnField {
            get {
                return ResourceManager.GetString("ExportColumnsPage_ColumnField", resourceCulture);
            }
        }

        public static string ExportColumnsPage_ColumnFormatType {
            get {
                return ResourceManager.GetString("ExportColumnsPage_ColumnFormatType", resourceCulture);
            }
        }

        public static string ExportColumnsPage_Description {
            get {
                return ResourceManager.GetString("ExportColumnsPage_Description", resourceCulture);
            }
        }

        public static string ExportColumnsPage_DestinationField {
            get {
                return ResourceManager.GetString("ExportColumnsPage_DestinationField", resourceCulture);
            }
        }

        public static string ExportColumnsPage_NullString {
            get {
                return ResourceManager.GetString("ExportColumnsPage_NullString", resourceCulture);
            }
        }

        public static string ExportDataCmdText {
            get {
                return ResourceManager.GetString("ExportDataCmdText", resourceCulture);
            }
        }

        public static string ExportDataCmdToolTip {
            get {
                return ResourceManager.GetString("ExportDataCmdToolTip", resourceCulture);
            }
        }

        public static string ExportDataToClipboardCmdText {
            get {
                return ResourceManager.GetString("ExportDataToClipboardCmdText", resourceCulture);
            }
        }

        public static string ExportDataToNewDocCmdText {
            get {
                return ResourceManager.GetString("ExportDataToNewDocCmdText", resourceCulture);
            }
        }

        public static string ExportFinishPage_Caption {
            get {
                return ResourceManager.GetString("ExportFinishPage_Caption", resourceCulture);
            }
        }

        public static string ExportFinishPage_ExportFailMsg {
            get {
                return ResourceManager.GetString("ExportFinishPage_ExportFailMsg", resourceCulture);
            }
        }

        public static string ExportFinishPage_ExportSucceededWithErrors {
            get {
                return ResourceManager.GetString("ExportFinishPage_ExportSucceededWithErrors", resourceCulture);
            }
        }

        public static string ExportFinishPage_ExportSuccessMsg {
            get {
                return ResourceManager.GetString("ExportFinishPage_ExportSuccessMsg", resourceCulture);
            }
        }

        public static string ExportFinishPageOpenFolder {
            get {
                return ResourceManager.GetString("ExportFinishPageOpenFolder", resourceCulture);
            }
        }

        public static string ExportFinishPageOpenFolderDescription {
            get {
                return ResourceManager.GetString("ExportFinishPageOpenFolderDescription", resourceCulture);
            }
        }

        public static string ExportGraphicsPage_Description {
            get {
                return ResourceManager.GetString("ExportGraphicsPage_Description", resourceCulture);
            }
        }

        public static string ExportRangePage_Caption {
            get {
                return ResourceManager.GetString("ExportRangePage_Caption", resourceCulture);
            }
        }

        public static string ExportRangePage_Description {
            get {
                return ResourceManager.GetString("ExportRangePage_Description", resourceCulture);
            }
        }

        public static string ExportSelectTablePage_Description {
            get {
                return ResourceManager.GetString("ExportSelectTablePage_Description", resourceCulture);
            }
        }

        public static string ExportSqlColumnsPage_Caption {
            get {
                return ResourceManager.GetString("ExportSqlColumnsPage_Caption", resourceCulture);
            }
        }

        public static string ExportTargetPage_Caption {
            get {
                return ResourceManager.GetString("ExportTargetPage_Caption", resourceCulture);
            }
        }

        public static string ExportTargetPage_Description {
            get {
                return ResourceManager.GetString("ExportTargetPage_Description", resourceCulture);
            }
        }

        public static string ExportWizard_ExportAbortedMsg {
            get {
                return ResourceManager.GetString("ExportWizard_ExportAbortedMsg", resourceCulture);
            }
        }

        public static string ExportWizard_NameText {
            get {
                return ResourceManager.GetString("ExportWizard_NameText", resourceCulture);
            }
        }

        public static string ExportWizard_OptionsPageCaption {
            get {
                return ResourceManager.GetString("ExportWizard_OptionsPageCaption", resourceCulture);
            }
        }

        public static string ExportWizard_ProgressPageCaption {
            get {
                return ResourceManager.GetString("ExportWizard_ProgressPageCaption", resourceCulture);
            }
        }

        public static string ExportWizard_ProgressPageDescription {
            get {
                return ResourceManager.GetString("ExportWizard_ProgressPageDescription", resourceCulture);
            }
        }

        public static string ExportWizard_StartText {
            get {
                return ResourceManager.GetString("ExportWizard_StartText", resourceCulture);
            }
        }

        public static string FetchingData {
            get {
                return ResourceManager.GetString("FetchingData", resourceCulture);
            }
        }

        public static string FileFormatPage_Caption {
            get {
                return ResourceManager.GetString("FileFormatPage_Caption", resourceCulture);
            }
        }

        public static string FileFormatPage_Description {
            get {
                return ResourceManager.GetString("FileFormatPage_Description", resourceCulture);
            }
        }

        public static string FilterConditionCmdText {
            get {
                return ResourceManager.GetString("FilterConditionCmdText", resourceCulture);
            }
        }

        public static string FilterConditionCmdToolTip {
            get {
                return ResourceManager.GetString("FilterConditionCmdToolTip", resourceCulture);
            }
        }

        public static string FirstPageCmdText {
            get {
                return ResourceManager.GetString("FirstPageCmdText", resourceCulture);
            }
        }

        public static string FirstPageCmdToolTip {
            get {
                return ResourceManager.GetString("FirstPageCmdToolTip", resourceCulture);
            }
        }

        public static string FloatFormat {
            get {
                return ResourceManager.GetString("FloatFormat", resourceCulture);
            }
        }

        public static string FloatFormatGeneral {
            get {
                return ResourceManager.GetString("FloatFormatGeneral", resourceCulture);
            }
        }

        public static string FloatFormatMaximal {
            get {
                return ResourceManager.GetString("FloatFormatMaximal", resourceCulture);
            }
        }

        public static string FormatDescriptionAccess {
            get {
                return ResourceManager.GetString("FormatDescriptionAccess", resourceCulture);
            }
        }

        public static string FormatDescriptionCsv {
            get {
                return ResourceManager.GetString("FormatDescriptionCsv", resourceCulture);
            }
        }

        public static string FormatDescriptionDbf {
            get {
                return ResourceManager.GetString("FormatDescriptionDbf", resourceCulture);
            }
        }

        public static string FormatDescriptionExcel {
            get {
                return ResourceManager.GetString("FormatDescriptionExcel", resourceCulture);
            }
        }

        public static string FormatDescriptionExcel2007 {
            get {
                return ResourceManager.GetString("FormatDescriptionExcel2007", resourceCulture);
            }
        }

        public static string FormatDescriptionHtml {
            get {
                return ResourceManager.GetString("FormatDescriptionHtml", resourceCulture);
            }
        }

        public static string FormatDescriptionOdbc {
            get {
                return ResourceManager.GetString("FormatDescriptionOdbc", resourceCulture);
            }
        }

        public static string FormatDescriptionPdf {
            get {
                return ResourceManager.GetString("FormatDescriptionPdf", resourceCulture);
            }
        }

        public static string FormatDescriptionRtf {
            get {
                return ResourceManager.GetString("FormatDescriptionRtf", resourceCulture);
            }
        }

        public static string FormatDescriptionSql {
            get {
                return ResourceManager.GetString("FormatDescriptionSql", resourceCulture);
            }
        }

        public static string FormatDescriptionText {
            get {
                return ResourceManager.GetString("FormatDescriptionText", resourceCulture);
            }
        }

        public static string FormatDescriptionXml {
            get {
                return ResourceManager.GetString("FormatDescriptionXml", resourceCulture);
            }
        }

        public static string FullDateTimeLongTime {
            get {
                return ResourceManager.GetString("FullDateTimeLongTime", resourceCulture);
            }
        }

        public static string FullDatetimeShortTime {
            get {
                return ResourceManager.GetString("FullDatetimeShortTime", resourceCulture);
            }
        }

        public static string GeneralDateTimeLongTime {
            get {
                return ResourceManager.GetString("GeneralDateTimeLongTime", resourceCulture);
            }
        }

        public static string GeneralDateTimeLongTimeWithMicroseconds {
            get {
                return ResourceManager.GetString("GeneralDateTimeLongTimeWithMicroseconds", resourceCulture);
            }
        }

        public static string GeneralDateTimeShortTime {
            get {
                return ResourceManager.GetString("GeneralDateTimeShortTime", resourceCulture);
            }
        }

        public static string IncompatibleDataTypes {
            get {
                return ResourceManager.GetString("IncompatibleDataTypes", resourceCulture);
            }
        }

        public static string InitialReadOnlyStateMessage {
            get {
                return ResourceManager.GetString("InitialReadOnlyStateMessage", resourceCulture);
            }
        }

        public static string InvalidPageSize {
            get {
                return ResourceManager.GetString("InvalidPageSize", resourceCulture);
            }
        }

        public static string KeepReadOnly {
            get {
                return ResourceManager.GetString("KeepReadOnly", resourceCulture);
            }
        }

        public static string KeysRequired {
            get {
                return ResourceManager.GetString("KeysRequired", resourceCulture);
            }
        }

        public static string LastPageCmdText {
            get {
                return ResourceManager.GetString("LastPageCmdText", resourceCulture);
            }
        }

        public static string LastPageCmdToolTip {
            get {
                return ResourceManager.GetString("LastPageCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorClearCmdText {
            get {
                return ResourceManager.GetString("LobEditorClearCmdText", resourceCulture);
            }
        }

        public static string LobEditorClearCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorClearCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorCopyCmdText {
            get {
                return ResourceManager.GetString("LobEditorCopyCmdText", resourceCulture);
            }
        }

        public static string LobEditorCopyCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorCopyCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorCutCmdText {
            get {
                return ResourceManager.GetString("LobEditorCutCmdText", resourceCulture);
            }
        }

        public static string LobEditorCutCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorCutCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorHexViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorHexViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorHexViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorHexViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorImageViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorImageViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorImageViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorImageViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorJsonViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorJsonViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorJsonViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorJsonViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorLoadCmdText {
            get {
                return ResourceManager.GetString("LobEditorLoadCmdText", resourceCulture);
            }
        }

        public static string LobEditorLoadCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorLoadCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorPasteCmdText {
            get {
                return ResourceManager.GetString("LobEditorPasteCmdText", resourceCulture);
            }
        }

        public static string LobEditorPasteCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorPasteCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorRichTextViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorRichTextViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorRichTextViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorRichTextViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorSaveCmdText {
            get {
                return ResourceManager.GetString("LobEditorSaveCmdText", resourceCulture);
            }
        }

        public static string LobEditorSaveCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorSaveCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorScaleCmdText {
            get {
                return ResourceManager.GetString("LobEditorScaleCmdText", resourceCulture);
            }
        }

        public static string LobEditorScaleCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorScaleCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorShowWhiteSpacesCmdText {
            get {
                return ResourceManager.GetString("LobEditorShowWhiteSpacesCmdText", resourceCulture);
            }
        }

        public static string LobEditorShowWhiteSpacesCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorShowWhiteSpacesCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorTextViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorTextViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorTextViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorTextViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobEditorXmlViewCmdText {
            get {
                return ResourceManager.GetString("LobEditorXmlViewCmdText", resourceCulture);
            }
        }

        public static string LobEditorXmlViewCmdToolTip {
            get {
                return ResourceManager.GetString("LobEditorXmlViewCmdToolTip", resourceCulture);
            }
        }

        public static string LobSizeDisplayed {
            get {
                return ResourceManager.GetString("LobSizeDisplayed", resourceCulture);
            }
        }

        public static string LobWasModified {
            get {
                return ResourceManager.GetString("LobWasModified", resourceCulture);
            }
        }

        public static string LongDate {
            get {
                return ResourceManager.GetString("LongDate", resourceCulture);
            }
        }

        public static string LongTime {
            get {
                return ResourceManager.GetString("LongTime", resourceCulture);
            }
        }

        public static string MakeEditable {
            get {
                return ResourceManager.GetString("MakeEditable", resourceCulture);
            }
        }

        public static string MounthDay {
            get {
                return ResourceManager.GetString("MounthDay", resourceCulture);
            }
        }

        public static string NavigatorTextFormat {
            get {
                return ResourceManager.GetString("NavigatorTextFormat", resourceCulture);
            }
        }

        public static string NavigatorTextFormatPlus {
            get {
                return ResourceManager.GetString("NavigatorTextFormatPlus", resourceCulture);
            }
        }

        public static string NewRowCmdText {
            get {
                return ResourceManager.GetString("NewRowCmdText", resourceCulture);
            }
        }

        public static string NewRowCmdToolTip {
            get {
                return ResourceManager.GetString("NewRowCmdToolTip", resourceCulture);
            }
        }

        public static string NextPageCmdText {
            get {
                return ResourceManager.GetString("NextPageCmdText", resourceCulture);
            }
        }

        public static string NextPageCmdToolTip {
            get {
                return ResourceManager.GetString("NextPageCmdToolTip", resourceCulture);
            }
        }

        public static string NoColumnName {
            get {
                return ResourceManager.GetString("NoColumnName", resourceCulture);
            }
        }

        public static string NotSpecified {
            get {
                return ResourceManager.GetString("NotSpecified", resourceCulture);
            }
        }

        public static string OdbcOptionsPage_Caption {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_Caption", resourceCulture);
            }
        }

        public static string OdbcOptionsPage_Description {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_Description", resourceCulture);
            }
        }

        public static string OptionsForm_Colors {
            get {
                return ResourceManager.GetString("OptionsForm_Colors", resourceCulture);
            }
        }

        public static string OptionsForm_DataEditor {
            get {
                return ResourceManager.GetString("OptionsForm_DataEditor", resourceCulture);
            }
        }

        public static string OptionsForm_Formatting {
            get {
                return ResourceManager.GetString("OptionsForm_Formatting", resourceCulture);
            }
        }

        public static string OptionsForm_Print {
            get {
                return ResourceManager.GetString("OptionsForm_Print", resourceCulture);
            }
        }

        public static string OverrideDataSource {
            get {
                return ResourceManager.GetString("OverrideDataSource", resourceCulture);
            }
        }

        public static string PageLength {
            get {
                return ResourceManager.GetString("PageLength", resourceCulture);
            }
        }

        public static string PageLengthCmdToolTip {
            get {
                return ResourceManager.GetString("PageLengthCmdToolTip", resourceCulture);
            }
        }

        public static string PaginalModeCmdText {
            get {
                return ResourceManager.GetString("PaginalModeCmdText", resourceCulture);
            }
        }

        public static string PaginalModeCmdToolTip {
            get {
                return ResourceManager.GetString("PaginalModeCmdToolTip", resourceCulture);
            }
        }

        public static string PasteAsNewRecordsCmdText {
            get {
                return ResourceManager.GetString("PasteAsNewRecordsCmdText", resourceCulture);
            }
        }

        public static string PasteAsNewRecordsCmdToolTip {
            get {
                return ResourceManager.GetString("PasteAsNewRecordsCmdToolTip", resourceCulture);
            }
        }

        public static string PasteNRows {
            get {
                return ResourceManager.GetString("PasteNRows", resourceCulture);
            }
        }

        public static string PrevPageCmdText {
            get {
                return ResourceManager.GetString("PrevPageCmdText", resourceCulture);
            }
        }

        public static string PrevPageCmdToolTip {
            get {
                return ResourceManager.GetString("PrevPageCmdToolTip", resourceCulture);
            }
        }

        public static string PrintOptionsPage_Caption {
            get {
                return ResourceManager.GetString("PrintOptionsPage_Caption", resourceCulture);
            }
        }

        public static string PrintOptionsPage_Description {
            get {
                return ResourceManager.GetString("PrintOptionsPage_Description", resourceCulture);
            }
        }

        public static string PrintOptionsPage_LiftRightError {
            get {
                return ResourceManager.GetString("PrintOptionsPage_LiftRightError", resourceCulture);
            }
        }

        public static string PrintOptionsPage_TopBottomError {
            get {
                return ResourceManager.GetString("PrintOptionsPage_TopBottomError", resourceCulture);
            }
        }

        public static string PrintOptionsPageMarginsCaption {
            get {
                return ResourceManager.GetString("PrintOptionsPageMarginsCaption", resourceCulture);
            }
        }

        public static string PrintOptionsPageMarginsInch {
            get {
                return ResourceManager.GetString("PrintOptionsPageMarginsInch", resourceCulture);
            }
        }

        public static string PrintOptionsPageMarginsMillimeter {
            get {
                return ResourceManager.GetString("PrintOptionsPageMarginsMillimeter", resourceCulture);
            }
        }

        public static string ProgressPage_Message {
            get {
                return ResourceManager.GetString("ProgressPage_Message", resourceCulture);
            }
        }

        public static string ProgressPage_MessageSimple {
            get {
                return ResourceManager.GetString("ProgressPage_MessageSimple", resourceCulture);
            }
        }

        public static string QueryRecordCountFail {
            get {
                return ResourceManager.GetString("QueryRecordCountFail", resourceCulture);
            }
        }

        public static string QuickFilterMenu {
            get {
                return ResourceManager.GetString("QuickFilterMenu", resourceCulture);
            }
        }

        public static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }

        public static string RefreshDataCmdText {
            get {
                return ResourceManager.GetString("RefreshDataCmdText", resourceCulture);
            }
        }

        public static string RefreshDataCmdToolTip {
            get {
                return ResourceManager.GetString("RefreshDataCmdToolTip", resourceCulture);
            }
        }

        public static string RowNumberColumnCaption {
            get {
                return ResourceManager.GetString("RowNumberColumnCaption", resourceCulture);
            }
        }

        public static string RowNumberColumnTooltip {
            get {
                return ResourceManager.GetString("RowNumberColumnTooltip", resourceCulture);
            }
        }

        public static string RowNumberHeader {
            get {
                return ResourceManager.GetString("RowNumberHeader", resourceCulture);
            }
        }

        public static string SaveLeftDataDilaogTitle {
            get {
                return ResourceManager.GetString("SaveLeftDataDilaogTitle", resourceCulture);
            }
        }

        public static string SaveRightDataDilaogTitle {
            get {
                return ResourceManager.GetString("SaveRightDataDilaogTitle", resourceCulture);
            }
        }

        public static string ServerSideFailed {
            get {
                return ResourceManager.GetString("ServerSideFailed", resourceCulture);
            }
        }

        public static string SetToEmptyStringCmdText {
            get {
                return ResourceManager.GetString("SetToEmptyStringCmdText", resourceCulture);
            }
        }

        public static string SetToEmptyStringCmdToolTip {
            get {
                return ResourceManager.GetString("SetToEmptyStringCmdToolTip", resourceCulture);
            }
        }

        public static string SetToNowCmdText {
            get {
                return ResourceManager.GetString("SetToNowCmdText", resourceCulture);
            }
        }

        public static string SetToNowCmdToolTip {
            get {
                return ResourceManager.GetString("SetToNowCmdToolTip", resourceCulture);
            }
        }

        public static string SetToNullCmdText {
            get {
                return ResourceManager.GetString("SetToNullCmdText", resourceCulture);
            }
        }

        public static string SetToNullCmdToolTip {
            get {
                return ResourceManager.GetString("SetToNullCmdToolTip", resourceCulture);
            }
        }

        public static string SetToZeroCmdText {
            get {
                return ResourceManager.GetString("SetToZeroCmdText", resourceCulture);
            }
        }

        public static string SetToZeroCmdToolTip {
            get {
                return ResourceManager.GetString("SetToZeroCmdToolTip", resourceCulture);
            }
        }

        public static string SetValueMenu {
            get {
                return ResourceManager.GetString("SetValueMenu", resourceCulture);
            }
        }

        public static string ShortDate {
            get {
                return ResourceManager.GetString("ShortDate", resourceCulture);
            }
        }

        public static string ShortTime {
            get {
                return ResourceManager.GetString("ShortTime", resourceCulture);
            }
        }

        public static string ShowGroupPanelCmdText {
            get {
                return ResourceManager.GetString("ShowGroupPanelCmdText", resourceCulture);
            }
        }

        public static string ShowGroupPanelCmdTooltip {
            get {
                return ResourceManager.GetString("ShowGroupPanelCmdTooltip", resourceCulture);
            }
        }

        public static string SortableDateTime {
            get {
                return ResourceManager.GetString("SortableDateTime", resourceCulture);
            }
        }

        public static string SqlExportModeDeleteDescription {
            get {
                return ResourceManager.GetString("SqlExportModeDeleteDescription", resourceCulture);
            }
        }

        public static string SqlExportModeInsertDescription {
            get {
                return ResourceManager.GetString("SqlExportModeInsertDescription", resourceCulture);
            }
        }

        public static string SqlExportModeMergeDescription {
            get {
                return ResourceManager.GetString("SqlExportModeMergeDescription", resourceCulture);
            }
        }

        public static string SqlExportModeUpdateDescription {
            get {
                return ResourceManager.GetString("SqlExportModeUpdateDescription", resourceCulture);
            }
        }

        public static string SqlOptionsPage_Description {
            get {
                return ResourceManager.GetString("SqlOptionsPage_Description", resourceCulture);
            }
        }

        public static string StopRefreshDataCmdText {
            get {
                return ResourceManager.GetString("StopRefreshDataCmdText", resourceCulture);
            }
        }

        public static string StopRefreshDataCmdToolTip {
            get {
                return ResourceManager.GetString("StopRefreshDataCmdToolTip", resourceCulture);
            }
        }

        public static string SwitchToCardViewCmdText {
            get {
                return ResourceManager.GetString("SwitchToCardViewCmdText", resourceCulture);
            }
        }

        public static string SwitchToCardViewCmdToolTip {
            get {
                return ResourceManager.GetString("SwitchToCardViewCmdToolTip", resourceCulture);
            }
        }

        public static string SwitchToGridViewCmdText {
            get {
                return ResourceManager.GetString("SwitchToGridViewCmdText", resourceCulture);
            }
        }

        public static string SwitchToGridViewCmdToolTip {
            get {
                return ResourceManager.GetString("SwitchToGridViewCmdToolTip", resourceCulture);
            }
        }

        public static string TableNotSupportRowLock {
            get {
                return ResourceManager.GetString("TableNotSupportRowLock", resourceCulture);
            }
        }

        public static string TextOptionsPage_Center {
            get {
                return ResourceManager.GetString("TextOptionsPage_Center", resourceCulture);
            }
        }

        public static string TextOptionsPage_Description {
            get {
                return ResourceManager.GetString("TextOptionsPage_Description", resourceCulture);
            }
        }

        public static string TextOptionsPage_Left {
            get {
                return ResourceManager.GetString("TextOptionsPage_Left", resourceCulture);
            }
        }

        public static string TextOptionsPage_Right {
            get {
                return ResourceManager.GetString("TextOptionsPage_Right", resourceCulture);
            }
        }

        public static string TooManyRows {
            get {
                return ResourceManager.GetString("TooManyRows", resourceCulture);
            }
        }

        public static string TooManyRowsWithPaginaMode {
            get {
                return ResourceManager.GetString("TooManyRowsWithPaginaMode", resourceCulture);
            }
        }

        public static string UniversalSortableDateTime {
            get {
                return ResourceManager.GetString("UniversalSortableDateTime", resourceCulture);
            }
        }

        public static string UserSettings_DataEditorCaption {
            get {
                return ResourceManager.GetString("UserSettings_DataEditorCaption", resourceCulture);
            }
        }

        public static string UserSettings_DataEditorDescription {
            get {
                return ResourceManager.GetString("UserSettings_DataEditorDescription", resourceCulture);
            }
        }

        public static string ViewDataViewerCmdText {
            get {
                return ResourceManager.GetString("ViewDataViewerCmdText", resourceCulture);
            }
        }

        public static string ViewDataViewerCmdToolTip {
            get {
                return ResourceManager.GetString("ViewDataViewerCmdToolTip", resourceCulture);
            }
        }

        public static string ViewDataWindowCmdText {
            get {
                return ResourceManager.GetString("ViewDataWindowCmdText", resourceCulture);
            }
        }

        public static string ViewDataWindowCmdToolTip {
            get {
                return ResourceManager.GetString("ViewDataWindowCmdToolTip", resourceCulture);
            }
        }

        public static string VisibleColumnsCmdText {
            get {
                return ResourceManager.GetString("VisibleColumnsCmdText", resourceCulture);
            }
        }

        public static string VisibleColumnsCmdToolTip {
            get {
                return ResourceManager.GetString("VisibleColumnsCmdToolTip", resourceCulture);
            }
        }

        public static string WarningNoColumnNames {
            get {
                return ResourceManager.GetString("WarningNoColumnNames", resourceCulture);
            }
        }

        public static string XmlOptionsPage_Description {
            get {
                return ResourceManager.GetString("XmlOptionsPage_Description", resourceCulture);
            }
        }

        public static string YearMounth {
            get {
                return ResourceManager.GetString("YearMounth", resourceCulture);
            }
        }
    }
}
