namespace Devart.SytaTor
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class SqlSearchRes
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SqlSearchRes()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Devart.SytaTor.SqlSearchRes", typeof(SqlSearchRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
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

        public static string DatabasesView_btnCancel_Text
        {
            get
            {
                return ResourceManager.GetString("DatabasesView_btnCancel_Text", resourceCulture);
            }
        }

        public static string DatabasesView_btnOk_Text
        {
            get
            {
                return ResourceManager.GetString("DatabasesView_btnOk_Text", resourceCulture);
            }
        }

        public static string DatabasesView_chkSelectAll_Properties_Caption
        {
            get
            {
                return ResourceManager.GetString("DatabasesView_chkSelectAll_Properties_Caption", resourceCulture);
            }
        }

        public static string ObjectsTypeView_btnCancel_Text
        {
            get
            {
                return ResourceManager.GetString("ObjectsTypeView_btnCancel_Text", resourceCulture);
            }
        }

        public static string ObjectsTypeView_btnOk_Text
        {
            get
            {
                return ResourceManager.GetString("ObjectsTypeView_btnOk_Text", resourceCulture);
            }
        }

        public static string ObjectsTypeView_chkSelectAll_Properties_Caption
        {
            get
            {
                return ResourceManager.GetString("ObjectsTypeView_chkSelectAll_Properties_Caption", resourceCulture);
            }
        }

        public static string SearchResultDetailsView_btnDelete_Hint
        {
            get
            {
                return ResourceManager.GetString("SearchResultDetailsView_btnDelete_Hint", resourceCulture);
            }
        }

        public static string SearchResultDetailsView_toolBar_Text
        {
            get
            {
                return ResourceManager.GetString("SearchResultDetailsView_toolBar_Text", resourceCulture);
            }
        }

        public static string SqlViewer_waitControl_Caption
        {
            get
            {
                return ResourceManager.GetString("SqlViewer_waitControl_Caption", resourceCulture);
            }
        }

        public static string TablesView_btnCancel_Text
        {
            get
            {
                return ResourceManager.GetString("TablesView_btnCancel_Text", resourceCulture);
            }
        }

        public static string TablesView_btnOk_Text
        {
            get
            {
                return ResourceManager.GetString("TablesView_btnOk_Text", resourceCulture);
            }
        }

        public static string TablesView_chkIncludeViews_Properties_Caption
        {
            get
            {
                return ResourceManager.GetString("TablesView_chkIncludeViews_Properties_Caption", resourceCulture);
            }
        }

        public static string TablesView_chkSelectAll_Properties_Caption
        {
            get
            {
                return ResourceManager.GetString("TablesView_chkSelectAll_Properties_Caption", resourceCulture);
            }
        }
    }
}
