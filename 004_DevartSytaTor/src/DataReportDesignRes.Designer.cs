namespace Devart.SytaTor
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute(), System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DataReportDesignRes
    {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DataReportDesignRes()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    resourceMan = new System.Resources.ResourceManager("Devart.SytaTor.DataReportDesignRes", typeof(DataReportDesignRes).Assembly);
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

        public static string AddDataForm_btCancel_Text
        {
            get
            {
                return ResourceManager.GetString("AddDataForm_btCancel_Text", resourceCulture);
            }
        }

        public static string AddDataForm_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("AddDataForm_btHelp_Text", resourceCulture);
            }
        }

        public static string AddDataForm_btOk_Text
        {
            get
            {
                return ResourceManager.GetString("AddDataForm_btOk_Text", resourceCulture);
            }
        }

        public static string AddDataForm_chkShowAll_Text
        {
            get
            {
                return ResourceManager.GetString("AddDataForm_chkShowAll_Text", resourceCulture);
            }
        }

        public static string AddDataForm_this_Text
        {
            get
            {
                return ResourceManager.GetString("AddDataForm_this_Text", resourceCulture);
            }
        }

        public static string ChooseConnectionForm_btCancel_Text
        {
            get
            {
                return ResourceManager.GetString("ChooseConnectionForm_btCancel_Text", resourceCulture);
            }
        }

        public static string ChooseConnectionForm_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("ChooseConnectionForm_btHelp_Text", resourceCulture);
            }
        }

        public static string ChooseConnectionForm_btOk_Text
        {
            get
            {
                return ResourceManager.GetString("ChooseConnectionForm_btOk_Text", resourceCulture);
            }
        }

        public static string ChooseConnectionForm_this_Text
        {
            get
            {
                return ResourceManager.GetString("ChooseConnectionForm_this_Text", resourceCulture);
            }
        }

        public static string DataReportWizardForm_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("DataReportWizardForm_btHelp_Text", resourceCulture);
            }
        }

        public static string PageConnection_grpData_Text
        {
            get
            {
                return ResourceManager.GetString("PageConnection_grpData_Text", resourceCulture);
            }
        }

        public static string PageConnection_lbConnection_Text
        {
            get
            {
                return ResourceManager.GetString("PageConnection_lbConnection_Text", resourceCulture);
            }
        }

        public static string PageConnection_lbConnectionInformation_Text
        {
            get
            {
                return ResourceManager.GetString("PageConnection_lbConnectionInformation_Text", resourceCulture);
            }
        }

        public static string PageConnection_lbDataTypeInformation_Text
        {
            get
            {
                return ResourceManager.GetString("PageConnection_lbDataTypeInformation_Text", resourceCulture);
            }
        }

        public static string PageQuery_btDesign_Text
        {
            get
            {
                return ResourceManager.GetString("PageQuery_btDesign_Text", resourceCulture);
            }
        }

        public static string PageQuery_btLoad_Text
        {
            get
            {
                return ResourceManager.GetString("PageQuery_btLoad_Text", resourceCulture);
            }
        }

        public static string PageQuery_lbSql_Text
        {
            get
            {
                return ResourceManager.GetString("PageQuery_lbSql_Text", resourceCulture);
            }
        }

        public static string PageTables_chkShowAll_Text
        {
            get
            {
                return ResourceManager.GetString("PageTables_chkShowAll_Text", resourceCulture);
            }
        }

        public static string PageTables_lbAvailableItem_Text
        {
            get
            {
                return ResourceManager.GetString("PageTables_lbAvailableItem_Text", resourceCulture);
            }
        }

        public static string PageTables_lbDescription_Text
        {
            get
            {
                return ResourceManager.GetString("PageTables_lbDescription_Text", resourceCulture);
            }
        }

        public static string PageTables_lbItems_Text
        {
            get
            {
                return ResourceManager.GetString("PageTables_lbItems_Text", resourceCulture);
            }
        }

        public static string PageTables_lbSelectedItem_Text
        {
            get
            {
                return ResourceManager.GetString("PageTables_lbSelectedItem_Text", resourceCulture);
            }
        }

        public static string RelationsForm_btCancel_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_btCancel_Text", resourceCulture);
            }
        }

        public static string RelationsForm_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_btHelp_Text", resourceCulture);
            }
        }

        public static string RelationsForm_btOk_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_btOk_Text", resourceCulture);
            }
        }

        public static string RelationsForm_lbChildTable_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_lbChildTable_Text", resourceCulture);
            }
        }

        public static string RelationsForm_lbColumns_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_lbColumns_Text", resourceCulture);
            }
        }

        public static string RelationsForm_lbInstruction_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_lbInstruction_Text", resourceCulture);
            }
        }

        public static string RelationsForm_lbName_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_lbName_Text", resourceCulture);
            }
        }

        public static string RelationsForm_lbParentTable_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_lbParentTable_Text", resourceCulture);
            }
        }

        public static string RelationsForm_this_Text
        {
            get
            {
                return ResourceManager.GetString("RelationsForm_this_Text", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddExistingQuery_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddExistingQuery_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddExistingQuery_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddExistingQuery_Hint", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddQuery_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddQuery_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddQuery_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddQuery_Hint", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddTable_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddTable_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddTable_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddTable_Hint", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddView_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddView_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btAddView_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btAddView_Hint", resourceCulture);
            }
        }

        public static string ReportDataControl_btEditRelations_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btEditRelations_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btEditRelations_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btEditRelations_Hint", resourceCulture);
            }
        }

        public static string ReportDataControl_btRefresh_Caption
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btRefresh_Caption", resourceCulture);
            }
        }

        public static string ReportDataControl_btRefresh_Hint
        {
            get
            {
                return ResourceManager.GetString("ReportDataControl_btRefresh_Hint", resourceCulture);
            }
        }
    }
}
