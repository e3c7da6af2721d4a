#pragma warning disable 1591

namespace Devart.SytaTor {
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class DataEditorRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DataEditorRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DataEditorRes", typeof(DataEditorRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccessOptionsPage_lbDescription_Text {
            get {
                return ResourceManager.GetString("AccessOptionsPage_lbDescription_Text", resourceCulture);
            }
        }
        
        public static string AccessOptionsPage_lbPassword_Text {
            get {
                return ResourceManager.GetString("AccessOptionsPage_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_chkForceQuote_Text {
            get {
                return ResourceManager.GetString("CsvOptionsPage_chkForceQuote_Text", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_chShowTableHeader_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_chShowTableHeader_Properties_Caption", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_chUseUnicode_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_chUseUnicode_Properties_Caption", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_gbSplitting_Text {
            get {
                return ResourceManager.GetString("CsvOptionsPage_gbSplitting_Text", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_lbComment_Text {
            get {
                return ResourceManager.GetString("CsvOptionsPage_lbComment_Text", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_lbQuoteString_Text {
            get {
                return ResourceManager.GetString("CsvOptionsPage_lbQuoteString_Text", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_rbComma_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_rbComma_Properties_Caption", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_rbCustomDelimiter_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_rbCustomDelimiter_Properties_Caption", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_rbSpace_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_rbSpace_Properties_Caption", resourceCulture);
            }
        }
        
        public static string CsvOptionsPage_rbTab_Properties_Caption {
            get {
                return ResourceManager.GetString("CsvOptionsPage_rbTab_Properties_Caption", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_label17_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_label17_Text", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_lbBackColor_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_lbBackColor_Text", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_lbForeColor_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_lbForeColor_Text", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_lbItemSample_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_lbItemSample_Text", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_lbSampleText_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_lbSampleText_Text", resourceCulture);
            }
        }
        
        public static string DataEditorColorsOptions_lbStyle_Text {
            get {
                return ResourceManager.GetString("DataEditorColorsOptions_lbStyle_Text", resourceCulture);
            }
        }
        
        public static string DataEditorFormatOptions_lbDataType_Text {
            get {
                return ResourceManager.GetString("DataEditorFormatOptions_lbDataType_Text", resourceCulture);
            }
        }
        
        public static string DataEditorFormatOptions_lbDateFormatSettings_Text {
            get {
                return ResourceManager.GetString("DataEditorFormatOptions_lbDateFormatSettings_Text", resourceCulture);
            }
        }
        
        public static string DataEditorFormatOptions_lbEditFormat_Text {
            get {
                return ResourceManager.GetString("DataEditorFormatOptions_lbEditFormat_Text", resourceCulture);
            }
        }
        
        public static string DataEditorFormatOptions_lbPredefinedFormats_Text {
            get {
                return ResourceManager.GetString("DataEditorFormatOptions_lbPredefinedFormats_Text", resourceCulture);
            }
        }
        
        public static string DataEditorFormatOptions_lbTestInput_Text {
            get {
                return ResourceManager.GetString("DataEditorFormatOptions_lbTestInput_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_chkAutoSearchMode_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_chkAutoSearchMode_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_chkBestFitColumns_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_chkBestFitColumns_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_chkCachedMode_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_chkCachedMode_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_chkShowNumbersInIndicator_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_chkShowNumbersInIndicator_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_chkUsePaginalMode_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_chkUsePaginalMode_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_lbAllowDataEditing_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_lbAllowDataEditing_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_lbPageSize_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_lbPageSize_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_lbSettings_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_lbSettings_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_rbAsk_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_rbAsk_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_rbEditable_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_rbEditable_Text", resourceCulture);
            }
        }
        
        public static string DataEditorGeneralOptions_rbReadOnly_Text {
            get {
                return ResourceManager.GetString("DataEditorGeneralOptions_rbReadOnly_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkAutoWidth_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkAutoWidth_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintCaptions_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintCaptions_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintEmptyFileds_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintEmptyFileds_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintFooter_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintFooter_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintHeader_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintHeader_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintHorLines_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintHorLines_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintSelectedCards_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintSelectedCards_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_chkPrintVertLines_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_chkPrintVertLines_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_lbCard_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_lbCard_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_lbGeneral_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_lbGeneral_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_lbGrid_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_lbGrid_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_lbOrientation_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_lbOrientation_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_lbPaperSize_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_lbPaperSize_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_rbLandscape_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_rbLandscape_Text", resourceCulture);
            }
        }
        
        public static string DataEditorPrintOptions_rbPortrait_Text {
            get {
                return ResourceManager.GetString("DataEditorPrintOptions_rbPortrait_Text", resourceCulture);
            }
        }
        
        public static string DataExportFinishPage_btOpenFile_Text {
            get {
                return ResourceManager.GetString("DataExportFinishPage_btOpenFile_Text", resourceCulture);
            }
        }
        
        public static string DataExportFinishPage_btOpenFolder_Text {
            get {
                return ResourceManager.GetString("DataExportFinishPage_btOpenFolder_Text", resourceCulture);
            }
        }
        
        public static string DataExportTargetTablePage_rbNewTable_Properties_Caption {
            get {
                return ResourceManager.GetString("DataExportTargetTablePage_rbNewTable_Properties_Caption", resourceCulture);
            }
        }
        
        public static string DataExportTargetTablePage_rbTable_Properties_Caption {
            get {
                return ResourceManager.GetString("DataExportTargetTablePage_rbTable_Properties_Caption", resourceCulture);
            }
        }
        
        public static string DataTableEditorControl_emptyPageLabel_Text {
            get {
                return ResourceManager.GetString("DataTableEditorControl_emptyPageLabel_Text", resourceCulture);
            }
        }
        
        public static string DataTableEditorControl_toolBar_Text {
            get {
                return ResourceManager.GetString("DataTableEditorControl_toolBar_Text", resourceCulture);
            }
        }
        
        public static string DataTableEditorControl_waitControl_Text {
            get {
                return ResourceManager.GetString("DataTableEditorControl_waitControl_Text", resourceCulture);
            }
        }
        
        public static string DataViewControl_miCardView_Description {
            get {
                return ResourceManager.GetString("DataViewControl_miCardView_Description", resourceCulture);
            }
        }
        
        public static string DataViewControl_miPrint_Description {
            get {
                return ResourceManager.GetString("DataViewControl_miPrint_Description", resourceCulture);
            }
        }
        
        public static string DataViewerControl_btSaveLeft_Caption {
            get {
                return ResourceManager.GetString("DataViewerControl_btSaveLeft_Caption", resourceCulture);
            }
        }
        
        public static string DataViewerControl_btSaveRight_Caption {
            get {
                return ResourceManager.GetString("DataViewerControl_btSaveRight_Caption", resourceCulture);
            }
        }
        
        public static string DbfOptionsPage_lbDescription_Text {
            get {
                return ResourceManager.GetString("DbfOptionsPage_lbDescription_Text", resourceCulture);
            }
        }
        
        public static string DbfOptionsPage_lbEncoding_Text {
            get {
                return ResourceManager.GetString("DbfOptionsPage_lbEncoding_Text", resourceCulture);
            }
        }
        
        public static string DbfOptionsPage_lbScale_Text {
            get {
                return ResourceManager.GetString("DbfOptionsPage_lbScale_Text", resourceCulture);
            }
        }
        
        public static string ExcelOptionsPage_lbBorderWidth_Text {
            get {
                return ResourceManager.GetString("ExcelOptionsPage_lbBorderWidth_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbBinEncoding_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbBinEncoding_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbBoolean_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbBoolean_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbCurrency_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbCurrency_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbDate_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbDate_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbDateTime_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbDateTime_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbFloat_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbFloat_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbInteger_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbInteger_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbNullString_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbNullString_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbTime_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbTime_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_lbWarningText_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_lbWarningText_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_tpColumns_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_tpColumns_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_tpFormats_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_tpFormats_Text", resourceCulture);
            }
        }
        
        public static string ExportColumnsPage_waitControl_Text {
            get {
                return ResourceManager.GetString("ExportColumnsPage_waitControl_Text", resourceCulture);
            }
        }
        
        public static string ExportDestinationOptionsControl_btBrowse_Text {
            get {
                return ResourceManager.GetString("ExportDestinationOptionsControl_btBrowse_Text", resourceCulture);
            }
        }
        
        public static string ExportDestinationOptionsControl_chkSingleFile_Properties_Caption {
            get {
                return ResourceManager.GetString("ExportDestinationOptionsControl_chkSingleFile_Properties_Caption", resourceCulture);
            }
        }
        
        public static string ExportDestinationOptionsControl_lbFileName_Text {
            get {
                return ResourceManager.GetString("ExportDestinationOptionsControl_lbFileName_Text", resourceCulture);
            }
        }
        
        public static string ExportRangePage_btAll_Properties_Caption {
            get {
                return ResourceManager.GetString("ExportRangePage_btAll_Properties_Caption", resourceCulture);
            }
        }
        
        public static string ExportRangePage_btRange_Properties_Caption {
            get {
                return ResourceManager.GetString("ExportRangePage_btRange_Properties_Caption", resourceCulture);
            }
        }
        
        public static string ExportRangePage_btSelected_Properties_Caption {
            get {
                return ResourceManager.GetString("ExportRangePage_btSelected_Properties_Caption", resourceCulture);
            }
        }
        
        public static string ExportRangePage_btTempFile_Text {
            get {
                return ResourceManager.GetString("ExportRangePage_btTempFile_Text", resourceCulture);
            }
        }
        
        public static string ExportRangePage_lbCount_Text {
            get {
                return ResourceManager.GetString("ExportRangePage_lbCount_Text", resourceCulture);
            }
        }
        
        public static string ExportRangePage_lbStart_Text {
            get {
                return ResourceManager.GetString("ExportRangePage_lbStart_Text", resourceCulture);
            }
        }
        
        public static string ExportRangePage_lbTemplate_Text {
            get {
                return ResourceManager.GetString("ExportRangePage_lbTemplate_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbAccess_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbAccess_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbCsv_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbCsv_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbDbf_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbDbf_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbExcel_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbExcel_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbHtml_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbHtml_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbOdbc_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbOdbc_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbPdf_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbPdf_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbRtf_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbRtf_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbText_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbText_Text", resourceCulture);
            }
        }
        
        public static string FileFormatPage_rbXml_Text {
            get {
                return ResourceManager.GetString("FileFormatPage_rbXml_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_btHeaderFont_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_btHeaderFont_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_btRowFont_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_btRowFont_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_chkShowHeader_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_chkShowHeader_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_gbBorders_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_gbBorders_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_gbHeader_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_gbHeader_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_gbPreview_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_gbPreview_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_gbRows_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_gbRows_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbBorderColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbBorderColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbBorderWidth_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbBorderWidth_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbHeaderBackColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbHeaderBackColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbHeaderTextColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbHeaderTextColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbRowAltBackColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbRowAltBackColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbRowAltTextColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbRowAltTextColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbRowBackColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbRowBackColor_Text", resourceCulture);
            }
        }
        
        public static string GraphicsBaseOptionsPage_lbRowTextColor_Text {
            get {
                return ResourceManager.GetString("GraphicsBaseOptionsPage_lbRowTextColor_Text", resourceCulture);
            }
        }
        
        public static string LobEditorForm_btAccept_Text {
            get {
                return ResourceManager.GetString("LobEditorForm_btAccept_Text", resourceCulture);
            }
        }
        
        public static string LobEditorForm_btCancel_Text {
            get {
                return ResourceManager.GetString("LobEditorForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string LobEditorForm_btHelp_Text {
            get {
                return ResourceManager.GetString("LobEditorForm_btHelp_Text", resourceCulture);
            }
        }
        
        public static string LobEditorForm_this_Text {
            get {
                return ResourceManager.GetString("LobEditorForm_this_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_bnBuild_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_bnBuild_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_bnRefresh_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_bnRefresh_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_bnTestConnection_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_bnTestConnection_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_gbLogin_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_gbLogin_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_gbSpecification_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_gbSpecification_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_lbName_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_lbName_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_lbPassword_Text {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_rbConnectionString_Properties_Caption {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_rbConnectionString_Properties_Caption", resourceCulture);
            }
        }
        
        public static string OdbcOptionsPage_rbSystem_Properties_Caption {
            get {
                return ResourceManager.GetString("OdbcOptionsPage_rbSystem_Properties_Caption", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_chkRepeateHeader_Properties_Caption {
            get {
                return ResourceManager.GetString("PrintOptionsPage_chkRepeateHeader_Properties_Caption", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_gbFooterHeader_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_gbFooterHeader_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_gbMargins_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_gbMargins_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_gbOrientation_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_gbOrientation_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_gbPreview_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_gbPreview_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbBottom_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbBottom_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbFooter_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbFooter_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbHeader_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbHeader_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbLeft_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbLeft_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbPageSize_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbPageSize_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbRight_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbRight_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_lbTop_Text {
            get {
                return ResourceManager.GetString("PrintOptionsPage_lbTop_Text", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_rbLandscape_Properties_Caption {
            get {
                return ResourceManager.GetString("PrintOptionsPage_rbLandscape_Properties_Caption", resourceCulture);
            }
        }
        
        public static string PrintOptionsPage_rbPortrait_Properties_Caption {
            get {
                return ResourceManager.GetString("PrintOptionsPage_rbPortrait_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RtfOptionsPage_chkUseUnicode_Properties_Caption {
            get {
                return ResourceManager.GetString("RtfOptionsPage_chkUseUnicode_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_chkDatabasePrefix_Properties_Caption {
            get {
                return ResourceManager.GetString("SqlOptionsPage_chkDatabasePrefix_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_lbTableName_Text {
            get {
                return ResourceManager.GetString("SqlOptionsPage_lbTableName_Text", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_pnMode_Text {
            get {
                return ResourceManager.GetString("SqlOptionsPage_pnMode_Text", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_rbDelete_Properties_Caption {
            get {
                return ResourceManager.GetString("SqlOptionsPage_rbDelete_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_rbInsert_Properties_Caption {
            get {
                return ResourceManager.GetString("SqlOptionsPage_rbInsert_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_rbMerge_Properties_Caption {
            get {
                return ResourceManager.GetString("SqlOptionsPage_rbMerge_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SqlOptionsPage_rbUpdate_Properties_Caption {
            get {
                return ResourceManager.GetString("SqlOptionsPage_rbUpdate_Properties_Caption", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_chShowTableHeader_Properties_Caption {
            get {
                return ResourceManager.GetString("TextOptionsPage_chShowTableHeader_Properties_Caption", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_chUseUnicode_Properties_Caption {
            get {
                return ResourceManager.GetString("TextOptionsPage_chUseUnicode_Properties_Caption", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_gbShowGrid_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_gbShowGrid_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_gbTab_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_gbTab_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbColumnLength_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbColumnLength_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbHorizontal_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbHorizontal_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbHorizontalHeader_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbHorizontalHeader_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbSample_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbSample_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbTextAlignment_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbTextAlignment_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbVertical_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbVertical_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_lbVerticalHeader_Text {
            get {
                return ResourceManager.GetString("TextOptionsPage_lbVerticalHeader_Text", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_rbInsertSpaces_Properties_Caption {
            get {
                return ResourceManager.GetString("TextOptionsPage_rbInsertSpaces_Properties_Caption", resourceCulture);
            }
        }
        
        public static string TextOptionsPage_rbKeepTabs_Properties_Caption {
            get {
                return ResourceManager.GetString("TextOptionsPage_rbKeepTabs_Properties_Caption", resourceCulture);
            }
        }
        
        public static string XmlOptionsPage_chUseUnicode_Properties_Caption {
            get {
                return ResourceManager.GetString("XmlOptionsPage_chUseUnicode_Properties_Caption", resourceCulture);
            }
        }
        
        public static string XmlOptionsPage_chWriteSchema_Properties_Caption {
            get {
                return ResourceManager.GetString("XmlOptionsPage_chWriteSchema_Properties_Caption", resourceCulture);
            }
        }
        
        public static string XmlOptionsPage_lbComment_Text {
            get {
                return ResourceManager.GetString("XmlOptionsPage_lbComment_Text", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
