namespace Devart.SytaTor {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VersionControlSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VersionControlSR() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Devart.SytaTor.VersionControlSR", typeof(VersionControlSR).Assembly);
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
        
        public static string CannotConnectTo {
            get {
                return ResourceManager.GetString("CannotConnectTo", resourceCulture);
            }
        }
        
        public static string CantCreateFolder {
            get {
                return ResourceManager.GetString("CantCreateFolder", resourceCulture);
            }
        }
        
        public static string CertificateProblem {
            get {
                return ResourceManager.GetString("CertificateProblem", resourceCulture);
            }
        }
        
        public static string CommandLineError {
            get {
                return ResourceManager.GetString("CommandLineError", resourceCulture);
            }
        }
        
        public static string ConfigParsingFailed {
            get {
                return ResourceManager.GetString("ConfigParsingFailed", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRepositories {
            get {
                return ResourceManager.GetString("ConfirmDeleteRepositories", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRepository {
            get {
                return ResourceManager.GetString("ConfirmDeleteRepository", resourceCulture);
            }
        }
        
        public static string CreateTfsProjectFolderWarning {
            get {
                return ResourceManager.GetString("CreateTfsProjectFolderWarning", resourceCulture);
            }
        }
        
        public static string DatabaseFolderNotExist {
            get {
                return ResourceManager.GetString("DatabaseFolderNotExist", resourceCulture);
            }
        }
        
        public static string DepotNotExists {
            get {
                return ResourceManager.GetString("DepotNotExists", resourceCulture);
            }
        }
        
        public static string EmptyFileName {
            get {
                return ResourceManager.GetString("EmptyFileName", resourceCulture);
            }
        }
        
        public static string EmptyFolderName {
            get {
                return ResourceManager.GetString("EmptyFolderName", resourceCulture);
            }
        }
        
        public static string HeadRevisionComboboxItem {
            get {
                return ResourceManager.GetString("HeadRevisionComboboxItem", resourceCulture);
            }
        }
        
        public static string NoHg {
            get {
                return ResourceManager.GetString("NoHg", resourceCulture);
            }
        }
        
        public static string NothingToCommit {
            get {
                return ResourceManager.GetString("NothingToCommit", resourceCulture);
            }
        }
        
        public static string PromptCreateDatabaseFolder_Comment {
            get {
                return ResourceManager.GetString("PromptCreateDatabaseFolder_Comment", resourceCulture);
            }
        }
        
        public static string RenamedFrom {
            get {
                return ResourceManager.GetString("RenamedFrom", resourceCulture);
            }
        }
        
        public static string SecurityNone {
            get {
                return ResourceManager.GetString("SecurityNone", resourceCulture);
            }
        }
        
        public static string SecuritySettingsLabel {
            get {
                return ResourceManager.GetString("SecuritySettingsLabel", resourceCulture);
            }
        }
        
        public static string SelectDatabaseToLink {
            get {
                return ResourceManager.GetString("SelectDatabaseToLink", resourceCulture);
            }
        }
        
        public static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }
        
        public static string SelectRevisionComboboxItem {
            get {
                return ResourceManager.GetString("SelectRevisionComboboxItem", resourceCulture);
            }
        }
        
        public static string SelectSourceControlRepository {
            get {
                return ResourceManager.GetString("SelectSourceControlRepository", resourceCulture);
            }
        }
        
        public static string SpecifiedVersionControlSystemIsNotSupported {
            get {
                return ResourceManager.GetString("SpecifiedVersionControlSystemIsNotSupported", resourceCulture);
            }
        }
        
        public static string SpecifyRepositoryToSelectFile {
            get {
                return ResourceManager.GetString("SpecifyRepositoryToSelectFile", resourceCulture);
            }
        }
        
        public static string SpecifyRepositoryToSelectRevision {
            get {
                return ResourceManager.GetString("SpecifyRepositoryToSelectRevision", resourceCulture);
            }
        }
        
        public static string SslCertificateAcceptMessage {
            get {
                return ResourceManager.GetString("SslCertificateAcceptMessage", resourceCulture);
            }
        }
        
        public static string TeamProjectDoesNotExists {
            get {
                return ResourceManager.GetString("TeamProjectDoesNotExists", resourceCulture);
            }
        }
        
        public static string TfsLocalClientNotFound {
            get {
                return ResourceManager.GetString("TfsLocalClientNotFound", resourceCulture);
            }
        }
        
        public static string TfsLocalCloudClientNotFound {
            get {
                return ResourceManager.GetString("TfsLocalCloudClientNotFound", resourceCulture);
            }
        }
        
        public static string TfsUpdateLocalClient {
            get {
                return ResourceManager.GetString("TfsUpdateLocalClient", resourceCulture);
            }
        }
        
        public static string TrustFingerprintBtnText {
            get {
                return ResourceManager.GetString("TrustFingerprintBtnText", resourceCulture);
            }
        }
        
        public static string WorkspaceNotExists {
            get {
                return ResourceManager.GetString("WorkspaceNotExists", resourceCulture);
            }
        }
        
        public static string WorkspaceOnStreamDepotNotSupported {
            get {
                return ResourceManager.GetString("WorkspaceOnStreamDepotNotSupported", resourceCulture);
            }
        }
    }
}
