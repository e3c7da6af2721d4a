namespace Devart.SytaTor
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class TextCompareSR
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TextCompareSR()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.TextCompareSR", typeof(TextCompareSR).Assembly);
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
        
        public static string IgnoreCaseCmdText
        {
            get
            {
                return ResourceManager.GetString("IgnoreCaseCmdText", resourceCulture);
            }
        }
        
        public static string IgnoreCaseCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("IgnoreCaseCmdTooltip", resourceCulture);
            }
        }
        
        public static string IgnoreCommentsCmdText
        {
            get
            {
                return ResourceManager.GetString("IgnoreCommentsCmdText", resourceCulture);
            }
        }
        
        public static string IgnoreCommentsCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("IgnoreCommentsCmdTooltip", resourceCulture);
            }
        }
        
        public static string IgnoreLineBreaksCmdText
        {
            get
            {
                return ResourceManager.GetString("IgnoreLineBreaksCmdText", resourceCulture);
            }
        }
        
        public static string IgnoreLineBreaksCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("IgnoreLineBreaksCmdTooltip", resourceCulture);
            }
        }
        
        public static string IgnoreSpacesCmdText
        {
            get
            {
                return ResourceManager.GetString("IgnoreSpacesCmdText", resourceCulture);
            }
        }
        
        public static string IgnoreSpacesCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("IgnoreSpacesCmdTooltip", resourceCulture);
            }
        }
        
        public static string LargeFontCmdText
        {
            get
            {
                return ResourceManager.GetString("LargeFontCmdText", resourceCulture);
            }
        }
        
        public static string LargeFontCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("LargeFontCmdTooltip", resourceCulture);
            }
        }
        
        public static string MediumFontCmdText
        {
            get
            {
                return ResourceManager.GetString("MediumFontCmdText", resourceCulture);
            }
        }
        
        public static string MediumFontCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("MediumFontCmdTooltip", resourceCulture);
            }
        }
        
        public static string ShowLineNumbersCmdText
        {
            get
            {
                return ResourceManager.GetString("ShowLineNumbersCmdText", resourceCulture);
            }
        }
        
        public static string ShowLineNumbersCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("ShowLineNumbersCmdTooltip", resourceCulture);
            }
        }
        
        public static string SmallFontCmdText
        {
            get
            {
                return ResourceManager.GetString("SmallFontCmdText", resourceCulture);
            }
        }
        
        public static string SmallFontCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("SmallFontCmdTooltip", resourceCulture);
            }
        }
        
        public static string SortColumnsAndConstraintsText
        {
            get
            {
                return ResourceManager.GetString("SortColumnsAndConstraintsText", resourceCulture);
            }
        }
        
        public static string SortColumnsAndConstraintsTooltip
        {
            get
            {
                return ResourceManager.GetString("SortColumnsAndConstraintsTooltip", resourceCulture);
            }
        }
        
        public static string ViewWhiteSpaceText
        {
            get
            {
                return ResourceManager.GetString("ViewWhiteSpaceText", resourceCulture);
            }
        }
        
        public static string ViewWhiteSpaceTooltip
        {
            get
            {
                return ResourceManager.GetString("ViewWhiteSpaceTooltip", resourceCulture);
            }
        }
        
        public static string WordWrapCmdText
        {
            get
            {
                return ResourceManager.GetString("WordWrapCmdText", resourceCulture);
            }
        }
        
        public static string WordWrapCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("WordWrapCmdTooltip", resourceCulture);
            }
        }
    }
}
