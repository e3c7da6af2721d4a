namespace Devart.SytaTor
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class StudioRes
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StudioRes()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.StudioRes", typeof(StudioRes).Assembly);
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
        
        public static string AppEnvGeneralOptions_chkMainFormSkin_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_chkMainFormSkin_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_chkShowSplash_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_chkShowSplash_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_chkShowStatusBar_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_chkShowStatusBar_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_chkUseVs12Images_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_chkUseVs12Images_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbDisplayRecent_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbDisplayRecent_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbDisplayWindows_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbDisplayWindows_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbEnvironmetSettingsLine_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbEnvironmetSettingsLine_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbMenuItems_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbMenuItems_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbRecentlyUsed_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbRecentlyUsed_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbRestartNeeded_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbRestartNeeded_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbSettings_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbSettings_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbSettingsPan_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbSettingsPan_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbSkin_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbSkin_Text", resourceCulture);
            }
        }

        public static string AppEnvGeneralOptions_lbStart_Text
        {
            get
            {
                return ResourceManager.GetString("AppEnvGeneralOptions_lbStart_Text", resourceCulture);
            }
        }

        public static string StartPageControl_documentationContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_documentationContent_Text", resourceCulture);
            }
        }

        public static string StartPageControl_filesContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_filesContent_Text", resourceCulture);
            }
        }

        public static string StartPageControl_projectsContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_projectsContent_Text", resourceCulture);
            }
        }

        public static string StartPageControl_queriesContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_queriesContent_Text", resourceCulture);
            }
        }

        public static string StartPageControl_resourcesContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_resourcesContent_Text", resourceCulture);
            }
        }

        public static string StartPageControl_workspaceContent_Text
        {
            get
            {
                return ResourceManager.GetString("StartPageControl_workspaceContent_Text", resourceCulture);
            }
        }

        public static string StudioConnectionEditorForm_btCancel_Text
        {
            get
            {
                return ResourceManager.GetString("StudioConnectionEditorForm_btCancel_Text", resourceCulture);
            }
        }

        public static string StudioConnectionEditorForm_btHelp_Text
        {
            get
            {
                return ResourceManager.GetString("StudioConnectionEditorForm_btHelp_Text", resourceCulture);
            }
        }

        public static string StudioConnectionEditorForm_btOK_Text
        {
            get
            {
                return ResourceManager.GetString("StudioConnectionEditorForm_btOK_Text", resourceCulture);
            }
        }

        public static string StudioConnectionEditorForm_btTestConnection_Text
        {
            get
            {
                return ResourceManager.GetString("StudioConnectionEditorForm_btTestConnection_Text", resourceCulture);
            }
        }

        public static string StudioConnectionEditorForm_this_Text
        {
            get
            {
                return ResourceManager.GetString("StudioConnectionEditorForm_this_Text", resourceCulture);
            }
        }

        public static string WorkspaceControl_lbStart_Text
        {
            get
            {
                return ResourceManager.GetString("WorkspaceControl_lbStart_Text", resourceCulture);
            }
        }
    }
}
