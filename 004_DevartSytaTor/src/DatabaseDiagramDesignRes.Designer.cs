namespace Devart.SytaTor
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class DatabaseDiagramDesignRes
    {
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DatabaseDiagramDesignRes()
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Devart.SytaTor.DatabaseDiagramDesignRes", typeof(DatabaseDiagramDesignRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
        
        public static string DbDiagramOptionsForm_btDefaultDiagramOptions_Text
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_btDefaultDiagramOptions_Text", resourceCulture);
            }
        }
        
        public static string DbDiagramOptionsForm_btDefaultGeneral_Text
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_btDefaultGeneral_Text", resourceCulture);
            }
        }
        
        public static string DbDiagramOptionsForm_tpGeneral_Text
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_tpGeneral_Text", resourceCulture);
            }
        }
        
        public static string DbDiagramOptionsForm_tpGeneral_Tooltip
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_tpGeneral_Tooltip", resourceCulture);
            }
        }
        
        public static string DbDiagramOptionsForm_tpNotation_Text
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_tpNotation_Text", resourceCulture);
            }
        }
        
        public static string DbDiagramOptionsForm_tpNotation_Tooltip
        {
            get
            {
                return ResourceManager.GetString("DbDiagramOptionsForm_tpNotation_Tooltip", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_btBrowse_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_btBrowse_Text", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_btCancel_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_btCancel_Text", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_btHelp_Text", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_btOk_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_btOk_Text", resourceCulture);
            }
        }

        public static string HyperlinkEditor_lbHyperlink_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_lbHyperlink_Text", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_lbHyperlinkText_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_lbHyperlinkText_Text", resourceCulture);
            }
        }
        
        public static string HyperlinkEditor_this_Text
        {
            get
            {
                return ResourceManager.GetString("HyperlinkEditor_this_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_enableCommentsCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_enableCommentsCheckBox_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_fieldDetailsLabel_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_fieldDetailsLabel_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_gbxRelations_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_gbxRelations_Text", resourceCulture);
            }
        }

        public static string NotationOptionsControl_gbxSkin_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_gbxSkin_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_gbxTables_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_gbxTables_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_notationLabel_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_notationLabel_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_separatePrimaryKeysCheckBox_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_separatePrimaryKeysCheckBox_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_skinTypeLabel_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_skinTypeLabel_Text", resourceCulture);
            }
        }
        
        public static string NotationOptionsControl_tableCompartmentsLabel_Text
        {
            get
            {
                return ResourceManager.GetString("NotationOptionsControl_tableCompartmentsLabel_Text", resourceCulture);
            }
        }
        
        public static string OptionsForm_btDefaultDiagramOptions_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_btDefaultDiagramOptions_Text", resourceCulture);
            }
        }
        
        public static string OptionsForm_btDefaultGeneral_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_btDefaultGeneral_Text", resourceCulture);
            }
        }
        
        public static string OptionsForm_tpGeneral_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_tpGeneral_Text", resourceCulture);
            }
        }

        public static string OptionsForm_tpGeneral_Tooltip
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_tpGeneral_Tooltip", resourceCulture);
            }
        }
        
        public static string OptionsForm_tpNotation_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_tpNotation_Text", resourceCulture);
            }
        }
        
        public static string OptionsForm_tpNotation_Tooltip
        {
            get
            {
                return ResourceManager.GetString("OptionsForm_tpNotation_Tooltip", resourceCulture);
            }
        }
        
        public static string OptionsPageDiagram_lbCaption_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsPageDiagram_lbCaption_Text", resourceCulture);
            }
        }
        
        public static string OptionsPageNotation_lbCaption_Text
        {
            get
            {
                return ResourceManager.GetString("OptionsPageNotation_lbCaption_Text", resourceCulture);
            }
        }
    }
}
