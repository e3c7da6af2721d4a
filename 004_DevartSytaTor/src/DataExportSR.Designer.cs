namespace Devart.SytaTor {
    using System.Diagnostics;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode()]
    public class DataExportSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DataExportSR() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DataExportSR", typeof(DataExportSR).Assembly);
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
        
        public static string CannotConvert {
            get {
                return ResourceManager.GetString("CannotConvert", resourceCulture);
            }
        }
        
        public static string CannotLoadOptions {
            get {
                return ResourceManager.GetString("CannotLoadOptions", resourceCulture);
            }
        }
        
        public static string CannotOpenOleDb {
            get {
                return ResourceManager.GetString("CannotOpenOleDb", resourceCulture);
            }
        }
        
        public static string CannotSaveOptions {
            get {
                return ResourceManager.GetString("CannotSaveOptions", resourceCulture);
            }
        }
        
        public static string CommandLineDataExportArgument {
            get {
                return ResourceManager.GetString("CommandLineDataExportArgument", resourceCulture);
            }
        }
        
        public static string CommandLineOptionExportOutputFile {
            get {
                return ResourceManager.GetString("CommandLineOptionExportOutputFile", resourceCulture);
            }
        }
        
        public static string CommandLineOptionExportRange {
            get {
                return ResourceManager.GetString("CommandLineOptionExportRange", resourceCulture);
            }
        }
        
        public static string CommandLineOptionExportSourceTableName {
            get {
                return ResourceManager.GetString("CommandLineOptionExportSourceTableName", resourceCulture);
            }
        }
        
        public static string CommandLineOptionExportTargetTableName {
            get {
                return ResourceManager.GetString("CommandLineOptionExportTargetTableName", resourceCulture);
            }
        }
        
        public static string CommandLineProgressTemplateRows {
            get {
                return ResourceManager.GetString("CommandLineProgressTemplateRows", resourceCulture);
            }
        }
        
        public static string DataSetHasNoTables {
            get {
                return ResourceManager.GetString("DataSetHasNoTables", resourceCulture);
            }
        }
        
        public static string ExcelSheetSizeException {
            get {
                return ResourceManager.GetString("ExcelSheetSizeException", resourceCulture);
            }
        }
        
        public static string ExportFolderDescription {
            get {
                return ResourceManager.GetString("ExportFolderDescription", resourceCulture);
            }
        }
        
        public static string ExportingTableDataProgress {
            get {
                return ResourceManager.GetString("ExportingTableDataProgress", resourceCulture);
            }
        }
        
        public static string IncompatibleColumnType {
            get {
                return ResourceManager.GetString("IncompatibleColumnType", resourceCulture);
            }
        }
        
        public static string InvalidColumnBooleanMapping {
            get {
                return ResourceManager.GetString("InvalidColumnBooleanMapping", resourceCulture);
            }
        }
        
        public static string InvalidColumnNamesMapping {
            get {
                return ResourceManager.GetString("InvalidColumnNamesMapping", resourceCulture);
            }
        }
        
        public static string InvalidCulture {
            get {
                return ResourceManager.GetString("InvalidCulture", resourceCulture);
            }
        }
        
        public static string InvalidDataMember {
            get {
                return ResourceManager.GetString("InvalidDataMember", resourceCulture);
            }
        }
        
        public static string InvalidDataSource {
            get {
                return ResourceManager.GetString("InvalidDataSource", resourceCulture);
            }
        }
        
        public static string InvalidListItemType {
            get {
                return ResourceManager.GetString("InvalidListItemType", resourceCulture);
            }
        }
        
        public static string InvalidMappingTypesCombination {
            get {
                return ResourceManager.GetString("InvalidMappingTypesCombination", resourceCulture);
            }
        }
        
        public static string InvalidValueSize {
            get {
                return ResourceManager.GetString("InvalidValueSize", resourceCulture);
            }
        }
        
        public static string Log_SuccessCountFormat {
            get {
                return ResourceManager.GetString("Log_SuccessCountFormat", resourceCulture);
            }
        }
        
        public static string LongDoubleValue {
            get {
                return ResourceManager.GetString("LongDoubleValue", resourceCulture);
            }
        }
        
        public static string UnknownDataType {
            get {
                return ResourceManager.GetString("UnknownDataType", resourceCulture);
            }
        }
    }
}
