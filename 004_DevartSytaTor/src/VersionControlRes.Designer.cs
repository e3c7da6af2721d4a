namespace Devart.SytaTor {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VersionControlRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VersionControlRes() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Devart.SytaTor.VersionControlRes", typeof(VersionControlRes).Assembly);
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
        
        public static string CreateFolderForm_btCancel_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string CreateFolderForm_btOk_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_btOk_Text", resourceCulture);
            }
        }
        
        public static string CreateFolderForm_lbComment_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_lbComment_Text", resourceCulture);
            }
        }
        
        public static string CreateFolderForm_lbFolderName_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_lbFolderName_Text", resourceCulture);
            }
        }
        
        public static string CreateFolderForm_lbWarning_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_lbWarning_Text", resourceCulture);
            }
        }
        
        public static string CreateFolderForm_this_Text {
            get {
                return ResourceManager.GetString("CreateFolderForm_this_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_btCancel_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_btOk_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_btOk_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_lbDepot_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_lbDepot_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_lbFolder_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_lbFolder_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_lbName_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_lbName_Text", resourceCulture);
            }
        }
        
        public static string CreatePerfoceWorkspaceForm_this_Text {
            get {
                return ResourceManager.GetString("CreatePerfoceWorkspaceForm_this_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_btCancel_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_btCreateFolder_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_btCreateFolder_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_btOK_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_btOK_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_lbPath_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_lbPath_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_lbTree_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_lbTree_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_lbWarning_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_lbWarning_Text", resourceCulture);
            }
        }
        
        public static string DatabaseScriptsFolderForm_this_Text {
            get {
                return ResourceManager.GetString("DatabaseScriptsFolderForm_this_Text", resourceCulture);
            }
        }
        
        public static string HistoryView_btRefresh_Text {
            get {
                return ResourceManager.GetString("HistoryView_btRefresh_Text", resourceCulture);
            }
        }
        
        public static string HistoryView_btRefresh_ToolTip {
            get {
                return ResourceManager.GetString("HistoryView_btRefresh_ToolTip", resourceCulture);
            }
        }
        
        public static string HistoryView_lbHistoryisNotSupported_Text {
            get {
                return ResourceManager.GetString("HistoryView_lbHistoryisNotSupported_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorCommandLine_lbConfig_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorCommandLine_lbConfig_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorCommandLine_lbConfiguration_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorCommandLine_lbConfiguration_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorCommandLine_lbDatabaseFolder_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorCommandLine_lbDatabaseFolder_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorCommandLine_lbDatabaseFolderExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorCommandLine_lbDatabaseFolderExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorCommandLine_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorCommandLine_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_btCancel_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_btOk_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_btOk_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_btTest_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_btTest_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_gbSourceControlSettings_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_gbSourceControlSettings_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_lbSourceControlSystem_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_lbSourceControlSystem_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_this_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_this_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorForm_waitControl_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorForm_waitControl_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_chkAllowSavingPassword_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_chkAllowSavingPassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_chkUseExisting_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_chkUseExisting_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbBranch_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbBranch_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbCertificate_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbCertificate_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbInsecure_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbInsecure_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbLogin_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbLogin_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbMail_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbMail_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbPassword_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbRemote_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbRemote_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbRepName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbRepName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorGit_lbUserName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorGit_lbUserName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorMercurial_chkUseExisting_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorMercurial_chkUseExisting_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorMercurial_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorMercurial_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorMercurial_lbServerUrl_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorMercurial_lbServerUrl_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorMercurial_lbServerUrlExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorMercurial_lbServerUrlExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_btNewWorkspace_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_btNewWorkspace_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_chkAllowSavingPassword_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_chkAllowSavingPassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_gbWorkspace_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_gbWorkspace_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbPassword_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbSelectedMap_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbSelectedMap_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbServerUrl_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbServerUrl_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbServerUrlExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbServerUrlExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorPerforce_lbUserName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorPerforce_lbUserName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_chkAllowSavingPassword_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_chkAllowSavingPassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbDatabaseFolder_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbDatabaseFolder_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbDatabaseFolderExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbDatabaseFolderExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbPassword_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbServerUrl_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbServerUrl_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbServerUrlExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbServerUrlExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorSvn_lbUserName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorSvn_lbUserName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_chkAllowSavingPassword_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_chkAllowSavingPassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_chkUseWindowsAuthentication_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_chkUseWindowsAuthentication_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbDatabaseFolder_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbDatabaseFolder_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbDatabaseFolderExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbDatabaseFolderExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbPassword_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbServerUrl_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbServerUrl_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbServerUrlExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbServerUrlExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbTfsNotInstalled_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbTfsNotInstalled_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorTfs_lbUsername_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorTfs_lbUsername_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_chkAllowSavingPassword_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_chkAllowSavingPassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_chkUseSsl_Properties_Caption {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_chkUseSsl_Properties_Caption", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbDatabaseFolder_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbDatabaseFolder_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbDatabaseFolderExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbDatabaseFolderExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbPassword_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbPassword_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbRepo_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbRepo_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbServerUrl_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbServerUrl_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbServerUrlExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbServerUrlExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorVault_lbUsername_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorVault_lbUsername_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorWorkingFolder_lbDatabaseFolder_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorWorkingFolder_lbDatabaseFolder_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorWorkingFolder_lbDatabaseFolderExample_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorWorkingFolder_lbDatabaseFolderExample_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorWorkingFolder_lbDescription_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorWorkingFolder_lbDescription_Text", resourceCulture);
            }
        }
        
        public static string RepositoryEditorWorkingFolder_lbRepositoryName_Text {
            get {
                return ResourceManager.GetString("RepositoryEditorWorkingFolder_lbRepositoryName_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_btDelete_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_btDelete_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_btEdit_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_btEdit_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_btNew_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_btNew_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_btOk_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_btOk_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_lbRepositories_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_lbRepositories_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_lbRepositoryInfo_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_lbRepositoryInfo_Text", resourceCulture);
            }
        }
        
        public static string RepositoryManagerForm_this_Text {
            get {
                return ResourceManager.GetString("RepositoryManagerForm_this_Text", resourceCulture);
            }
        }
        
        public static string RevisionHistoryForm_btCancel_Text {
            get {
                return ResourceManager.GetString("RevisionHistoryForm_btCancel_Text", resourceCulture);
            }
        }
        
        public static string RevisionHistoryForm_btHelp_Text {
            get {
                return ResourceManager.GetString("RevisionHistoryForm_btHelp_Text", resourceCulture);
            }
        }
        
        public static string RevisionHistoryForm_btSelect_Text {
            get {
                return ResourceManager.GetString("RevisionHistoryForm_btSelect_Text", resourceCulture);
            }
        }
        
        public static string RevisionHistoryForm_this_Text {
            get {
                return ResourceManager.GetString("RevisionHistoryForm_this_Text", resourceCulture);
            }
        }
        
        public static string RevisionSelectorControl_btRefresh_Text {
            get {
                return ResourceManager.GetString("RevisionSelectorControl_btRefresh_Text", resourceCulture);
            }
        }
        
        public static string RevisionSelectorControl_btSelect_Text {
            get {
                return ResourceManager.GetString("RevisionSelectorControl_btSelect_Text", resourceCulture);
            }
        }
        
        public static string RevisionSelectorControl_btSelectHead_Text {
            get {
                return ResourceManager.GetString("RevisionSelectorControl_btSelectHead_Text", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_chgbKey_Text {
            get {
                return ResourceManager.GetString("SshOptionsEditor_chgbKey_Text", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_chgbPassword_Text {
            get {
                return ResourceManager.GetString("SshOptionsEditor_chgbPassword_Text", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_chkSavePassphrase_Properties_Caption {
            get {
                return ResourceManager.GetString("SshOptionsEditor_chkSavePassphrase_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_chkSavePassword_Properties_Caption {
            get {
                return ResourceManager.GetString("SshOptionsEditor_chkSavePassword_Properties_Caption", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_lbKey_Text {
            get {
                return ResourceManager.GetString("SshOptionsEditor_lbKey_Text", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_lbPassphrase_Text {
            get {
                return ResourceManager.GetString("SshOptionsEditor_lbPassphrase_Text", resourceCulture);
            }
        }
        
        public static string SshOptionsEditor_lbPassword_Text {
            get {
                return ResourceManager.GetString("SshOptionsEditor_lbPassword_Text", resourceCulture);
            }
        }
    }
}
