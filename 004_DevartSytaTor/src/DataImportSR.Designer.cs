namespace Devart.SytaTor
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute(), System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DataImportSR
    {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DataImportSR()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    resourceMan = new System.Resources.ResourceManager("Devart.SytaTor.DataImportSR", typeof(DataImportSR).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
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

        public static string AutoDetectDateTime
        {
            get
            {
                return ResourceManager.GetString("AutoDetectDateTime", resourceCulture);
            }
        }

        public static string ButtonQuery
        {
            get
            {
                return ResourceManager.GetString("ButtonQuery", resourceCulture);
            }
        }

        public static string CannotInsert
        {
            get
            {
                return ResourceManager.GetString("CannotInsert", resourceCulture);
            }
        }

        public static string CannotUpdate
        {
            get
            {
                return ResourceManager.GetString("CannotUpdate", resourceCulture);
            }
        }

        public static string CategoryEmbeddedDescription
        {
            get
            {
                return ResourceManager.GetString("CategoryEmbeddedDescription", resourceCulture);
            }
        }

        public static string ClearMapCmdText
        {
            get
            {
                return ResourceManager.GetString("ClearMapCmdText", resourceCulture);
            }
        }

        public static string ClearMapCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("ClearMapCmdToolTip", resourceCulture);
            }
        }

        public static string CmdLineOptionNotSupportedByFormat
        {
            get
            {
                return ResourceManager.GetString("CmdLineOptionNotSupportedByFormat", resourceCulture);
            }
        }

        public static string ColumnLogTemplate
        {
            get
            {
                return ResourceManager.GetString("ColumnLogTemplate", resourceCulture);
            }
        }

        public static string CommandLineImportArgument
        {
            get
            {
                return ResourceManager.GetString("CommandLineImportArgument", resourceCulture);
            }
        }

        public static string CommandLineOptionImportCreateTableKey
        {
            get
            {
                return ResourceManager.GetString("CommandLineOptionImportCreateTableKey", resourceCulture);
            }
        }

        public static string CommandLineOptionImportInputFile
        {
            get
            {
                return ResourceManager.GetString("CommandLineOptionImportInputFile", resourceCulture);
            }
        }

        public static string CommandLineOptionImportSourceTableName
        {
            get
            {
                return ResourceManager.GetString("CommandLineOptionImportSourceTableName", resourceCulture);
            }
        }

        public static string CommandLineOptionImportTargetTableName
        {
            get
            {
                return ResourceManager.GetString("CommandLineOptionImportTargetTableName", resourceCulture);
            }
        }

        public static string DataImportCanceled
        {
            get
            {
                return ResourceManager.GetString("DataImportCanceled", resourceCulture);
            }
        }

        public static string DataImportCmdText
        {
            get
            {
                return ResourceManager.GetString("DataImportCmdText", resourceCulture);
            }
        }

        public static string DataImportCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("DataImportCmdToolTip", resourceCulture);
            }
        }

        public static string DataImportDbfInvalidFile
        {
            get
            {
                return ResourceManager.GetString("DataImportDbfInvalidFile", resourceCulture);
            }
        }

        public static string DataImportDbfInvalidMemo
        {
            get
            {
                return ResourceManager.GetString("DataImportDbfInvalidMemo", resourceCulture);
            }
        }

        public static string DataImportDbfInvalidType
        {
            get
            {
                return ResourceManager.GetString("DataImportDbfInvalidType", resourceCulture);
            }
        }

        public static string DataImportFinished
        {
            get
            {
                return ResourceManager.GetString("DataImportFinished", resourceCulture);
            }
        }

        public static string DataImportImportingSource
        {
            get
            {
                return ResourceManager.GetString("DataImportImportingSource", resourceCulture);
            }
        }

        public static string DataImportImportingTarget
        {
            get
            {
                return ResourceManager.GetString("DataImportImportingTarget", resourceCulture);
            }
        }

        public static string DataImportMenuCmdText
        {
            get
            {
                return ResourceManager.GetString("DataImportMenuCmdText", resourceCulture);
            }
        }

        public static string DataImportMode
        {
            get
            {
                return ResourceManager.GetString("DataImportMode", resourceCulture);
            }
        }

        public static string DataImportModeAppend
        {
            get
            {
                return ResourceManager.GetString("DataImportModeAppend", resourceCulture);
            }
        }

        public static string DataImportModeAppendUpdate
        {
            get
            {
                return ResourceManager.GetString("DataImportModeAppendUpdate", resourceCulture);
            }
        }

        public static string DataImportModeDelete
        {
            get
            {
                return ResourceManager.GetString("DataImportModeDelete", resourceCulture);
            }
        }

        public static string DataImportModeRepopulate
        {
            get
            {
                return ResourceManager.GetString("DataImportModeRepopulate", resourceCulture);
            }
        }

        public static string DataImportModeUpdate
        {
            get
            {
                return ResourceManager.GetString("DataImportModeUpdate", resourceCulture);
            }
        }

        public static string DataImportStarted
        {
            get
            {
                return ResourceManager.GetString("DataImportStarted", resourceCulture);
            }
        }

        public static string DataImportTemplateFileFilter
        {
            get
            {
                return ResourceManager.GetString("DataImportTemplateFileFilter", resourceCulture);
            }
        }

        public static string DataImportWizardAction
        {
            get
            {
                return ResourceManager.GetString("DataImportWizardAction", resourceCulture);
            }
        }

        public static string DataImportWizardCaption
        {
            get
            {
                return ResourceManager.GetString("DataImportWizardCaption", resourceCulture);
            }
        }

        public static string DateConvertError
        {
            get
            {
                return ResourceManager.GetString("DateConvertError", resourceCulture);
            }
        }

        public static string DateFormatFullDateTime
        {
            get
            {
                return ResourceManager.GetString("DateFormatFullDateTime", resourceCulture);
            }
        }

        public static string DateFormatShortDateLongTime
        {
            get
            {
                return ResourceManager.GetString("DateFormatShortDateLongTime", resourceCulture);
            }
        }

        public static string DateFormatSortableDateTime
        {
            get
            {
                return ResourceManager.GetString("DateFormatSortableDateTime", resourceCulture);
            }
        }

        public static string DateFormatUniversalSortableDateTime
        {
            get
            {
                return ResourceManager.GetString("DateFormatUniversalSortableDateTime", resourceCulture);
            }
        }

        public static string DbfHasUnsupportedVersion
        {
            get
            {
                return ResourceManager.GetString("DbfHasUnsupportedVersion", resourceCulture);
            }
        }

        public static string DefaultValue
        {
            get
            {
                return ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }

        public static string DoubleClickMessage
        {
            get
            {
                return ResourceManager.GetString("DoubleClickMessage", resourceCulture);
            }
        }

        public static string ErrorCannotAutoMapColumns
        {
            get
            {
                return ResourceManager.GetString("ErrorCannotAutoMapColumns", resourceCulture);
            }
        }

        public static string ErrorColumnZeroWidth
        {
            get
            {
                return ResourceManager.GetString("ErrorColumnZeroWidth", resourceCulture);
            }
        }

        public static string ErrorDatabaseNotSelected
        {
            get
            {
                return ResourceManager.GetString("ErrorDatabaseNotSelected", resourceCulture);
            }
        }

        public static string ErrorIncorrectNumericValue
        {
            get
            {
                return ResourceManager.GetString("ErrorIncorrectNumericValue", resourceCulture);
            }
        }

        public static string ErrorNoColumnsMapped
        {
            get
            {
                return ResourceManager.GetString("ErrorNoColumnsMapped", resourceCulture);
            }
        }

        public static string ErrorNoDelimiter
        {
            get
            {
                return ResourceManager.GetString("ErrorNoDelimiter", resourceCulture);
            }
        }

        public static string ErrorNoMarkersInText
        {
            get
            {
                return ResourceManager.GetString("ErrorNoMarkersInText", resourceCulture);
            }
        }

        public static string ErrorNonNullColumnNoDefault
        {
            get
            {
                return ResourceManager.GetString("ErrorNonNullColumnNoDefault", resourceCulture);
            }
        }

        public static string ErrorNoTableRowTagName
        {
            get
            {
                return ResourceManager.GetString("ErrorNoTableRowTagName", resourceCulture);
            }
        }

        public static string ErrorOccurred
        {
            get
            {
                return ResourceManager.GetString("ErrorOccurred", resourceCulture);
            }
        }

        public static string ErrorParseDataTime
        {
            get
            {
                return ResourceManager.GetString("ErrorParseDataTime", resourceCulture);
            }
        }

        public static string ErrorSourceNotSelected
        {
            get
            {
                return ResourceManager.GetString("ErrorSourceNotSelected", resourceCulture);
            }
        }

        public static string ErrorTableNotSelected
        {
            get
            {
                return ResourceManager.GetString("ErrorTableNotSelected", resourceCulture);
            }
        }

        public static string ExcelOptionsControl_FirstColumnInRange_Text
        {
            get
            {
                return ResourceManager.GetString("ExcelOptionsControl_FirstColumnInRange_Text", resourceCulture);
            }
        }

        public static string FillMappingCmdText
        {
            get
            {
                return ResourceManager.GetString("FillMappingCmdText", resourceCulture);
            }
        }

        public static string FillMappingCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("FillMappingCmdToolTip", resourceCulture);
            }
        }

        public static string FinishPage_ImportAborted
        {
            get
            {
                return ResourceManager.GetString("FinishPage_ImportAborted", resourceCulture);
            }
        }

        public static string FinishPage_ImportFailed
        {
            get
            {
                return ResourceManager.GetString("FinishPage_ImportFailed", resourceCulture);
            }
        }

        public static string FinishPage_ImportSucceeded
        {
            get
            {
                return ResourceManager.GetString("FinishPage_ImportSucceeded", resourceCulture);
            }
        }

        public static string FinishPage_ImportSucceededWithErrors
        {
            get
            {
                return ResourceManager.GetString("FinishPage_ImportSucceededWithErrors", resourceCulture);
            }
        }

        public static string FinishPage_MessageRowsImported
        {
            get
            {
                return ResourceManager.GetString("FinishPage_MessageRowsImported", resourceCulture);
            }
        }

        public static string FinishPageCaption
        {
            get
            {
                return ResourceManager.GetString("FinishPageCaption", resourceCulture);
            }
        }

        public static string FormatDescriptionAccess
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionAccess", resourceCulture);
            }
        }

        public static string FormatDescriptionCsv
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionCsv", resourceCulture);
            }
        }

        public static string FormatDescriptionDbf
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionDbf", resourceCulture);
            }
        }

        public static string FormatDescriptionExcel
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionExcel", resourceCulture);
            }
        }

        public static string FormatDescriptionExcel2007
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionExcel2007", resourceCulture);
            }
        }

        public static string FormatDescriptionOdbc
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionOdbc", resourceCulture);
            }
        }

        public static string FormatDescriptionText
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionText", resourceCulture);
            }
        }

        public static string FormatDescriptionXml
        {
            get
            {
                return ResourceManager.GetString("FormatDescriptionXml", resourceCulture);
            }
        }

        public static string ImportFileHasLongLinesForPreview
        {
            get
            {
                return ResourceManager.GetString("ImportFileHasLongLinesForPreview", resourceCulture);
            }
        }

        public static string ImportFormatPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportFormatPage_Caption", resourceCulture);
            }
        }

        public static string ImportFormatPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportFormatPage_Description", resourceCulture);
            }
        }

        public static string ImportFormatsOptionsPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportFormatsOptionsPage_Caption", resourceCulture);
            }
        }

        public static string ImportFormatsOptionsPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportFormatsOptionsPage_Description", resourceCulture);
            }
        }

        public static string Importing
        {
            get
            {
                return ResourceManager.GetString("Importing", resourceCulture);
            }
        }

        public static string ImportMappingPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportMappingPage_Caption", resourceCulture);
            }
        }

        public static string ImportModesPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportModesPage_Caption", resourceCulture);
            }
        }

        public static string ImportModesPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportModesPage_Description", resourceCulture);
            }
        }

        public static string ImportOptionsPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportOptionsPage_Caption", resourceCulture);
            }
        }

        public static string ImportOptionsPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportOptionsPage_Description", resourceCulture);
            }
        }

        public static string ImportProgress
        {
            get
            {
                return ResourceManager.GetString("ImportProgress", resourceCulture);
            }
        }

        public static string ImportProgressPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportProgressPage_Caption", resourceCulture);
            }
        }

        public static string ImportSourceTargetPage_Caption
        {
            get
            {
                return ResourceManager.GetString("ImportSourceTargetPage_Caption", resourceCulture);
            }
        }

        public static string ImportSourceTargetPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportSourceTargetPage_Description", resourceCulture);
            }
        }

        public static string ImportTextMappingPage_Description
        {
            get
            {
                return ResourceManager.GetString("ImportTextMappingPage_Description", resourceCulture);
            }
        }

        public static string InvalidExcelFile
        {
            get
            {
                return ResourceManager.GetString("InvalidExcelFile", resourceCulture);
            }
        }

        public static string InvalidExcelFileVersion
        {
            get
            {
                return ResourceManager.GetString("InvalidExcelFileVersion", resourceCulture);
            }
        }

        public static string InvalidRange
        {
            get
            {
                return ResourceManager.GetString("InvalidRange", resourceCulture);
            }
        }

        public static string KeyColumnToolTip
        {
            get
            {
                return ResourceManager.GetString("KeyColumnToolTip", resourceCulture);
            }
        }

        public static string LengthColumnCaption
        {
            get
            {
                return ResourceManager.GetString("LengthColumnCaption", resourceCulture);
            }
        }

        public static string Log_SuccessCountFormat
        {
            get
            {
                return ResourceManager.GetString("Log_SuccessCountFormat", resourceCulture);
            }
        }

        public static string Log_TargetDatabaseFormat
        {
            get
            {
                return ResourceManager.GetString("Log_TargetDatabaseFormat", resourceCulture);
            }
        }

        public static string Log_TargetTableFormat
        {
            get
            {
                return ResourceManager.GetString("Log_TargetTableFormat", resourceCulture);
            }
        }

        public static string NameColumnCaption
        {
            get
            {
                return ResourceManager.GetString("NameColumnCaption", resourceCulture);
            }
        }

        public static string None
        {
            get
            {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        public static string NoteFormatAutodetect
        {
            get
            {
                return ResourceManager.GetString("NoteFormatAutodetect", resourceCulture);
            }
        }

        public static string NoteFormatManual
        {
            get
            {
                return ResourceManager.GetString("NoteFormatManual", resourceCulture);
            }
        }

        public static string NullableHasNulls
        {
            get
            {
                return ResourceManager.GetString("NullableHasNulls", resourceCulture);
            }
        }

        public static string OdbcDriverError
        {
            get
            {
                return ResourceManager.GetString("OdbcDriverError", resourceCulture);
            }
        }

        public static string OdbcOptionsPage_Caption
        {
            get
            {
                return ResourceManager.GetString("OdbcOptionsPage_Caption", resourceCulture);
            }
        }

        public static string OdbcOptionsPage_Description
        {
            get
            {
                return ResourceManager.GetString("OdbcOptionsPage_Description", resourceCulture);
            }
        }

        public static string PositionColumnCaption
        {
            get
            {
                return ResourceManager.GetString("PositionColumnCaption", resourceCulture);
            }
        }

        public static string ProgressTemplatePercents
        {
            get
            {
                return ResourceManager.GetString("ProgressTemplatePercents", resourceCulture);
            }
        }

        public static string ProgressTemplatePercentsConsole
        {
            get
            {
                return ResourceManager.GetString("ProgressTemplatePercentsConsole", resourceCulture);
            }
        }

        public static string ProgressTemplateRows
        {
            get
            {
                return ResourceManager.GetString("ProgressTemplateRows", resourceCulture);
            }
        }

        public static string ProgressTemplateRowsConsole
        {
            get
            {
                return ResourceManager.GetString("ProgressTemplateRowsConsole", resourceCulture);
            }
        }

        public static string RowLogTemplate
        {
            get
            {
                return ResourceManager.GetString("RowLogTemplate", resourceCulture);
            }
        }

        public static string SelectSource
        {
            get
            {
                return ResourceManager.GetString("SelectSource", resourceCulture);
            }
        }

        public static string SheetNotFound
        {
            get
            {
                return ResourceManager.GetString("SheetNotFound", resourceCulture);
            }
        }

        public static string SourceColumnCaption
        {
            get
            {
                return ResourceManager.GetString("SourceColumnCaption", resourceCulture);
            }
        }

        public static string SourceQuery
        {
            get
            {
                return ResourceManager.GetString("SourceQuery", resourceCulture);
            }
        }

        public static string SourceQueryMessage
        {
            get
            {
                return ResourceManager.GetString("SourceQueryMessage", resourceCulture);
            }
        }

        public static string Splitting
        {
            get
            {
                return ResourceManager.GetString("Splitting", resourceCulture);
            }
        }

        public static string TypeColumnCaption
        {
            get
            {
                return ResourceManager.GetString("TypeColumnCaption", resourceCulture);
            }
        }

        public static string UnknownErrorOdbcRead
        {
            get
            {
                return ResourceManager.GetString("UnknownErrorOdbcRead", resourceCulture);
            }
        }

        public static string ViewCaption
        {
            get
            {
                return ResourceManager.GetString("ViewCaption", resourceCulture);
            }
        }

        public static string ViewHint
        {
            get
            {
                return ResourceManager.GetString("ViewHint", resourceCulture);
            }
        }

        public static string WarningDateTimeOffsetNotSupported
        {
            get
            {
                return ResourceManager.GetString("WarningDateTimeOffsetNotSupported", resourceCulture);
            }
        }

        public static string WarningTruncationFact
        {
            get
            {
                return ResourceManager.GetString("WarningTruncationFact", resourceCulture);
            }
        }

        public static string WarningTruncationPossible
        {
            get
            {
                return ResourceManager.GetString("WarningTruncationPossible", resourceCulture);
            }
        }

        public static string XmlPreviewError
        {
            get
            {
                return ResourceManager.GetString("XmlPreviewError", resourceCulture);
            }
        }
    }
}
