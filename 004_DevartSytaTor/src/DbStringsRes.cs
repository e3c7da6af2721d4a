namespace Devart.SytaTor {
    using System;
    
    
    /// <summary>
    ///    Provides strongly typed access to resources
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class DbStringsRes {
        
        /// <summary>
        /// Stays null until ResourceManager is first read; after that the same instance serves
        /// every lookup for the rest of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, so GetString falls back to the calling thread's CurrentUICulture; a
        /// non-null value overrides that for every caller.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Only the static members are meant to be used, so the constructor is internal and no code
        /// here ever creates an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DbStringsRes() {
        }
        
        /// <summary>
        ///   Provides and instance of the ResourceManager created upon first demand.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Built on the first read rather than in a static initializer, so the assembly's
                // resources are not touched until some text is actually requested.
                if ((resourceMan == null)) {
                    // The base name must equal the namespace plus class name under which the
                    // .resources file is embedded. If the class or namespace is renamed without
                    // renaming the resource, every lookup throws MissingManifestResourceException
                    // when no neutral resources can be found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DbStringsRes", typeof(DbStringsRes).Assembly);
                    // Assigned only after construction completes, so a reader never sees a partly
                    // built manager in this field.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   The value of the current thread's CurrentUICulture property for all resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Null here means lookups follow the thread's CurrentUICulture rather than one
                // fixed language.
                return resourceCulture;
            }
            // The field is static, so this setting changes the language of every later lookup on
            // every thread. Assigning null restores per-thread CurrentUICulture behaviour.
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This wizard is about to be completed. To arbort it and continue using Compare Tool Wizard, press &quot;Yes&quot; button. Otherwise press &quot;No&quot; button..
        /// </summary>
        public static string AbortExportWizard {
            get {
                // Every property passes resourceCulture, so a change to Culture takes effect on
                // the next read. Nothing is cached per property.
                return ResourceManager.GetString("AbortExportWizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This wizard is about to be completed. To abort it and continue using Generate DDL Wizard, press &quot;Yes&quot; button. Otherwise press &quot;No&quot; button..
        /// </summary>
        public static string AbortWizard {
            get {
                return ResourceManager.GetString("AbortWizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add link to project.
        /// </summary>
        public static string AddLinkToProject {
            get {
                return ResourceManager.GetString("AddLinkToProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;All columns&gt;.
        /// </summary>
        public static string AllColumns {
            get {
                return ResourceManager.GetString("AllColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All files (*.*)|*.*.
        /// </summary>
        public static string BinaryFileFilter {
            get {
                // File filter texts use the "description|pattern" pair format expected by
                // FileDialog.Filter. To combine several filters, join them with another '|', for
                // example BitmapFileFilter + "|" + BinaryFileFilter.
                return ResourceManager.GetString("BinaryFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitmap files (*.bmp)|*.bmp.
        /// </summary>
        public static string BitmapFileFilter {
            get {
                return ResourceManager.GetString("BitmapFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click or press ALT-DOWN for other values.
        /// </summary>
        public static string ButtonEdit_Hint {
            get {
                return ResourceManager.GetString("ButtonEdit_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bytes.
        /// </summary>
        public static string Bytes {
            get {
                return ResourceManager.GetString("Bytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cache.
        /// </summary>
        public static string Cache {
            get {
                return ResourceManager.GetString("Cache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cache Size.
        /// </summary>
        public static string CacheSize {
            get {
                return ResourceManager.GetString("CacheSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot parse object &apos;{0}&apos;: {1}.
        /// </summary>
        public static string CannotParseObject {
            get {
                // Needs two format arguments. For example, string.Format(CannotParseObject, "v1",
                // "syntax error") gives "Cannot parse object 'v1': syntax error".
                return ResourceManager.GetString("CannotParseObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the connection you want to search.
        /// </summary>
        public static string ChooseConnectionForSearchTooltip {
            get {
                return ResourceManager.GetString("ChooseConnectionForSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose database you want to search.
        /// </summary>
        public static string ChooseDatabaseForSearchTooltip {
            get {
                return ResourceManager.GetString("ChooseDatabaseForSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select existing connection.
        /// </summary>
        public static string ChooseExistingConnectionButton {
            get {
                return ResourceManager.GetString("ChooseExistingConnectionButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose objects you want to search among.
        /// </summary>
        public static string ChooseObjectsForSearchTooltip {
            get {
                return ResourceManager.GetString("ChooseObjectsForSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to check options for object types you search among.
        /// </summary>
        public static string ChooseObjectTypesForSearchTooltip {
            get {
                return ResourceManager.GetString("ChooseObjectTypesForSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to + more for extended help.
        /// </summary>
        public static string ClickForExtendedHelp {
            get {
                return ResourceManager.GetString("ClickForExtendedHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collation.
        /// </summary>
        public static string Collation {
            get {
                return ResourceManager.GetString("Collation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection string.
        /// </summary>
        public static string CommandLineOptionConnectionString {
            get {
                return ResourceManager.GetString("CommandLineOptionConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error handling mode (1 - don&apos;t execute on error; 2 - ignore errors).
        /// </summary>
        public static string CommandLineOptionErrorHandlingMode {
            get {
                return ResourceManager.GetString("CommandLineOptionErrorHandlingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password key filename.
        /// </summary>
        public static string CommandLineOptionPasswordKey {
            get {
                return ResourceManager.GetString("CommandLineOptionPasswordKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template file name.
        /// </summary>
        public static string CommandLineOptionTemplateFile {
            get {
                return ResourceManager.GetString("CommandLineOptionTemplateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generated with sytaTor Query Builder for MySQL.
        /// </summary>
        public static string CommentScriptGeneral {
            get {
                return ResourceManager.GetString("CommentScriptGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug...
        /// </summary>
        public static string CompileDebugCmdText {
            get {
                return ResourceManager.GetString("CompileDebugCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start debugging the selected stored procedure or function.
        /// </summary>
        public static string CompileDebugCmdToolTip {
            get {
                return ResourceManager.GetString("CompileDebugCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile.
        /// </summary>
        public static string CompileObjectCmdText {
            get {
                return ResourceManager.GetString("CompileObjectCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile the selected stored procedure or function.
        /// </summary>
        public static string CompileObjectCmdToolTip {
            get {
                return ResourceManager.GetString("CompileObjectCmdToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected object(s)? 
        ///
        ///.
        /// </summary>
        public static string ConfirmDeleteObjects {
            get {
                return ResourceManager.GetString("ConfirmDeleteObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected column? 
        ///
        ///All data in the column will be lost..
        /// </summary>
        public static string ConfirmDropColumn {
            get {
                return ResourceManager.GetString("ConfirmDropColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected constraint?.
        /// </summary>
        public static string ConfirmDropConstraint {
            get {
                return ResourceManager.GetString("ConfirmDropConstraint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected database? 
        ///
        ///All data in the database will be lost..
        /// </summary>
        public static string ConfirmDropDatabase {
            get {
                return ResourceManager.GetString("ConfirmDropDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is an object in the database that is being currently edited. The object should be saved or canceled before the database will be dropped.
        ///
        ///Would you like to cancel editing the object and drop the database?.
        /// </summary>
        public static string ConfirmDropDatabaseOpenObject {
            get {
                return ResourceManager.GetString("ConfirmDropDatabaseOpenObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected function? 
        ///
        ///Run the SHOW DEPENDENCIES tool window in order to see a list of database objects that refer to the object the selected object.
        ///
        ///.
        /// </summary>
        public static string ConfirmDropFunction {
            get {
                return ResourceManager.GetString("ConfirmDropFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected index?.
        /// </summary>
        public static string ConfirmDropIndex {
            get {
                return ResourceManager.GetString("ConfirmDropIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected procedure? 
        ///
        ///Run the SHOW DEPENDENCIES tool window in order to see a list of database objects that refer to the object the selected object.
        ///
        ///.
        /// </summary>
        public static string ConfirmDropProcedure {
            get {
                return ResourceManager.GetString("ConfirmDropProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected table? 
        ///
        ///All data in the table will be lost.
        ///
        ///Run the SHOW DEPENDENCIES tool window in order to see a list of database objects that refer to the table.
        ///.
        /// </summary>
        public static string ConfirmDropTable {
            get {
                return ResourceManager.GetString("ConfirmDropTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected user(s)?.
        /// </summary>
        public static string ConfirmDropUser {
            get {
                return ResourceManager.GetString("ConfirmDropUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected view? 
        ///
        ///Run the SHOW DEPENDENCIES tool window in order to see a list of database objects that refer to the view.
        ///
        ///.
        /// </summary>
        public static string ConfirmDropView {
            get {
                return ResourceManager.GetString("ConfirmDropView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file already exists. Are you sure you want to overwrite the file?.
        /// </summary>
        public static string ConfirmFileReplace {
            get {
                return ResourceManager.GetString("ConfirmFileReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected connection.
        /// </summary>
        public static string ConnectableToolWindowControl_cbConnectionList_Caption {
            get {
                return ResourceManager.GetString("ConnectableToolWindowControl_cbConnectionList_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selects a connection from the list of connections and refetches the data from it.
        /// </summary>
        public static string ConnectableToolWindowControl_cbConnectionList_Hint {
            get {
                return ResourceManager.GetString("ConnectableToolWindowControl_cbConnectionList_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;New Connection...&gt;.
        /// </summary>
        public static string ConnectionNewItem {
            get {
                return ResourceManager.GetString("ConnectionNewItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified connection was not found.
        /// </summary>
        public static string ConnectionNotFound {
            get {
                return ResourceManager.GetString("ConnectionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Create new... &gt;.
        /// </summary>
        public static string ConnectionNotFoundCreate {
            get {
                return ResourceManager.GetString("ConnectionNotFoundCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection you selected in the previous wizard page is not present in Database Explorer. You may choose existing connection or create a new one.
        /// </summary>
        public static string ConnectionNotFoundText {
            get {
                return ResourceManager.GetString("ConnectionNotFoundText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection you selected in the previous wizard page is not present in project dictionary. You may choose existing connection or create a new one.
        /// </summary>
        public static string ConnectionNotFoundTextForProject {
            get {
                return ResourceManager.GetString("ConnectionNotFoundTextForProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string CopyCmdText {
            get {
                return ResourceManager.GetString("CopyCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create.
        /// </summary>
        public static string CreateButton {
            get {
                return ResourceManager.GetString("CreateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new connection.
        /// </summary>
        public static string CreateNewConnectionButton {
            get {
                return ResourceManager.GetString("CreateNewConnectionButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle.
        /// </summary>
        public static string Cycle {
            get {
                return ResourceManager.GetString("Cycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The command(s) completed successfully.
        /// </summary>
        public static string DatabaseAltered {
            get {
                return ResourceManager.GetString("DatabaseAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit at disconnect time.
        /// </summary>
        public static string DataConnectionSupport_CommitOnClose {
            get {
                return ResourceManager.GetString("DataConnectionSupport_CommitOnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comma Separated Values (*.csv)|*.csv.
        /// </summary>
        public static string DataExportFileFilter {
            get {
                return ResourceManager.GetString("DataExportFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit after insert.
        /// </summary>
        public static string DataOption_InsertCommit {
            get {
                return ResourceManager.GetString("DataOption_InsertCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit batch:.
        /// </summary>
        public static string DataOption_InsertCommitAfter {
            get {
                return ResourceManager.GetString("DataOption_InsertCommitAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit after insert. If not specified, the changes are will be committed every 1000 rows in case DBMS supports transactions.
        /// </summary>
        public static string DataOptionDescription_InsertCommit {
            get {
                return ResourceManager.GetString("DataOptionDescription_InsertCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Check Constraint &apos;{0}&apos;.
        /// </summary>
        public static string DbCheckConstraint_Edit {
            get {
                // Every *_Edit and *_View caption with '{0}' expects exactly one format argument,
                // the object name.
                return ResourceManager.GetString("DbCheckConstraint_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Check Constraint &apos;{0}&apos;.
        /// </summary>
        public static string DbCheckConstraint_View {
            get {
                return ResourceManager.GetString("DbCheckConstraint_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Column &apos;{2}&apos; in &apos;{0}&apos;.&apos;{1}&apos;.
        /// </summary>
        public static string DbColumn_EditColumn {
            get {
                // The placeholders are out of order and need three arguments: {0} and {1} build
                // the qualified owner and {2} is the column. For example,
                // string.Format(DbColumn_EditColumn, "db", "t", "c") gives "Edit Column 'c' in
                // 'db'.'t'". Passing only two arguments throws FormatException.
                return ResourceManager.GetString("DbColumn_EditColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Column &apos;{2}&apos; in &apos;{0}&apos;.&apos;{1}&apos;.
        /// </summary>
        public static string DbColumn_ViewColumn {
            get {
                // Takes the same three arguments in the same order as DbColumn_EditColumn.
                return ResourceManager.GetString("DbColumn_ViewColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Diagram.
        /// </summary>
        public static string DbDiagramMoniker {
            get {
                return ResourceManager.GetString("DbDiagramMoniker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Foreign Key &apos;{0}&apos;.
        /// </summary>
        public static string DbForeignKey_Edit {
            get {
                return ResourceManager.GetString("DbForeignKey_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Foreign Key &apos;{0}&apos;.
        /// </summary>
        public static string DbForeignKey_View {
            get {
                return ResourceManager.GetString("DbForeignKey_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column &apos;{0}&apos; is not included in the Primary Key of the referenced table..
        /// </summary>
        public static string DbForeignKeyInvalidColumn {
            get {
                return ResourceManager.GetString("DbForeignKeyInvalidColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Function &apos;{0}&apos;.
        /// </summary>
        public static string DbFunction_Edit {
            get {
                return ResourceManager.GetString("DbFunction_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit index &apos;{0}&apos;.
        /// </summary>
        public static string DbIndex_Edit {
            get {
                return ResourceManager.GetString("DbIndex_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Index &apos;{0}&apos;.
        /// </summary>
        public static string DbIndex_View {
            get {
                return ResourceManager.GetString("DbIndex_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug....
        /// </summary>
        public static string DbObject_CompileDebugMenu {
            get {
                return ResourceManager.GetString("DbObject_CompileDebugMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile Dependants.
        /// </summary>
        public static string DbObject_CompileDependantsCmdText {
            get {
                return ResourceManager.GetString("DbObject_CompileDependantsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile all stored procedures and function bodies referenced the selected object.
        /// </summary>
        public static string DbObject_CompileDependantsCmdToolTip {
            get {
                return ResourceManager.GetString("DbObject_CompileDependantsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Dependants....
        /// </summary>
        public static string DbObject_CompileDependantsDebugCmdText {
            get {
                return ResourceManager.GetString("DbObject_CompileDependantsDebugCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start debugging the selected object.
        /// </summary>
        public static string DbObject_CompileDependantsDebugCmdToolTip {
            get {
                return ResourceManager.GetString("DbObject_CompileDependantsDebugCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile References.
        /// </summary>
        public static string DbObject_CompileReferencesCmdText {
            get {
                return ResourceManager.GetString("DbObject_CompileReferencesCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile all stored procedures and function bodies referenced the selected stored procedure or function.
        /// </summary>
        public static string DbObject_CompileReferencesCmdToolTip {
            get {
                return ResourceManager.GetString("DbObject_CompileReferencesCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug References....
        /// </summary>
        public static string DbObject_CompileReferencesDebugCmdText {
            get {
                return ResourceManager.GetString("DbObject_CompileReferencesDebugCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start debugging all stored procedures and function bodies referenced the selected stored procedure or function.
        /// </summary>
        public static string DbObject_CompileReferencesDebugCmdToolTip {
            get {
                return ResourceManager.GetString("DbObject_CompileReferencesDebugCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you really want to drop the selected object?.
        /// </summary>
        public static string DbObject_ConfirmDrop {
            get {
                return ResourceManager.GetString("DbObject_ConfirmDrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string DbObject_Edit {
            get {
                return ResourceManager.GetString("DbObject_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug.
        /// </summary>
        public static string DbObject_MenuDebug {
            get {
                return ResourceManager.GetString("DbObject_MenuDebug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving object....
        /// </summary>
        public static string DbObjectDocument_SavingObject {
            get {
                return ResourceManager.GetString("DbObjectDocument_SavingObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compiling object....
        /// </summary>
        public static string DbObjectDocument_SavingObjectDone {
            get {
                return ResourceManager.GetString("DbObjectDocument_SavingObjectDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Declaration.
        /// </summary>
        public static string DbObjectName {
            get {
                return ResourceManager.GetString("DbObjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Primary Key &apos;{0}&apos;.
        /// </summary>
        public static string DbPrimaryKey_Edit {
            get {
                return ResourceManager.GetString("DbPrimaryKey_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Primary Key &apos;{0}&apos;.
        /// </summary>
        public static string DbPrimaryKey_View {
            get {
                return ResourceManager.GetString("DbPrimaryKey_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Procedure &apos;{0}&apos;.
        /// </summary>
        public static string DbProcedure_Edit {
            get {
                return ResourceManager.GetString("DbProcedure_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Sequence &apos;{0}&apos;.
        /// </summary>
        public static string DbSequence_Edit {
            get {
                return ResourceManager.GetString("DbSequence_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Synonym &apos;{0}&apos;.
        /// </summary>
        public static string DbSynonym_Edit {
            get {
                return ResourceManager.GetString("DbSynonym_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagram &apos;{0}&apos;.
        /// </summary>
        public static string DbTable_ChartDesigner {
            get {
                return ResourceManager.GetString("DbTable_ChartDesigner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This method will remove all records from the specified table(s) and reset the AUTOINCREMENT or IDENTITY column to its initial value. Please, note that all information in the table(s) will be permanently deleted!.
        /// </summary>
        public static string DbTable_ConfirmTruncate {
            get {
                return ResourceManager.GetString("DbTable_ConfirmTruncate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changes in this designed part might result in loss of date..
        /// </summary>
        public static string DbTable_DataLost {
            get {
                return ResourceManager.GetString("DbTable_DataLost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored Procedure.
        /// </summary>
        public static string DbTable_DataReportCmdText {
            get {
                return ResourceManager.GetString("DbTable_DataReportCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table &apos;{0}&apos;.
        /// </summary>
        public static string DbTable_Edit {
            get {
                return ResourceManager.GetString("DbTable_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pivot Table.
        /// </summary>
        public static string DbTable_NewPivotTable {
            get {
                return ResourceManager.GetString("DbTable_NewPivotTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Query.
        /// </summary>
        public static string DbTable_NewQuery {
            get {
                return ResourceManager.GetString("DbTable_NewQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Editor.
        /// </summary>
        public static string DbTable_NewSql {
            get {
                return ResourceManager.GetString("DbTable_NewSql", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query Builder for &apos;{0}&apos;.
        /// </summary>
        public static string DbTable_RetrieveData {
            get {
                return ResourceManager.GetString("DbTable_RetrieveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Truncate all records from selected tables.
        /// </summary>
        public static string DbTable_Truncate {
            get {
                return ResourceManager.GetString("DbTable_Truncate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table &quot;{0}&quot; has been successfully truncated.
        /// </summary>
        public static string DbTable_TruncateSuccess {
            get {
                return ResourceManager.GetString("DbTable_TruncateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours this has no summary. The text and any placeholders it needs come
        /// only from the resource file.
        /// </summary>
        public static string DbTables_ConfirmTruncate {
            get {
                return ResourceManager.GetString("DbTables_ConfirmTruncate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like DbTables_ConfirmTruncate, the required format arguments, if any, are defined only
        /// by the resource text.
        /// </summary>
        public static string DbTables_TruncateFailed {
            get {
                return ResourceManager.GetString("DbTables_TruncateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up the "DbTables_TruncateSuccess" resource. The single-table
        /// DbTable_TruncateSuccess is a separate key.
        /// </summary>
        public static string DbTables_TruncateSuccess {
            get {
                return ResourceManager.GetString("DbTables_TruncateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to drop the selected trigger?.
        /// </summary>
        public static string DbTigger_Drop {
            get {
                return ResourceManager.GetString("DbTigger_Drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Trigger &apos;{0}&apos;.
        /// </summary>
        public static string DbTrigger_Edit {
            get {
                return ResourceManager.GetString("DbTrigger_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Type &apos;{0}&apos;.
        /// </summary>
        public static string DbType_Edit {
            get {
                return ResourceManager.GetString("DbType_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Unique Key &apos;{0}&apos;.
        /// </summary>
        public static string DbUniqueKey_Edit {
            get {
                return ResourceManager.GetString("DbUniqueKey_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties - Unique Key &apos;{0}&apos;.
        /// </summary>
        public static string DbUniqueKey_View {
            get {
                return ResourceManager.GetString("DbUniqueKey_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit View &apos;{0}&apos;.
        /// </summary>
        public static string DbView_Edit {
            get {
                return ResourceManager.GetString("DbView_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare Projects (*.dcomp)|*.dcomp.
        /// </summary>
        public static string DcompFileFilter {
            get {
                return ResourceManager.GetString("DcompFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Options.
        /// </summary>
        public static string DdlOptionsCategory_Data {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string DdlOptionsCategory_General {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string DdlOptionsCategory_Global {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partitions.
        /// </summary>
        public static string DdlOptionsCategory_Partitions {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_Partitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tables.
        /// </summary>
        public static string DdlOptionsCategory_Tables {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        public static string DdlOptionsCategory_Users {
            get {
                return ResourceManager.GetString("DdlOptionsCategory_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global settings for data generation.
        /// </summary>
        public static string DdlOptionsCategoryDescription_Data {
            get {
                return ResourceManager.GetString("DdlOptionsCategoryDescription_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global settings for scripting.
        /// </summary>
        public static string DdlOptionsCategoryDescription_General {
            get {
                return ResourceManager.GetString("DdlOptionsCategoryDescription_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define scripting options for partitions.
        /// </summary>
        public static string DdlOptionsCategoryDescription_Partitions {
            get {
                return ResourceManager.GetString("DdlOptionsCategoryDescription_Partitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define scripting options for tables and indexes.
        /// </summary>
        public static string DdlOptionsCategoryDescription_Tables {
            get {
                return ResourceManager.GetString("DdlOptionsCategoryDescription_Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define scripting options for objects related to users.
        /// </summary>
        public static string DdlOptionsCategoryDescription_Users {
            get {
                return ResourceManager.GetString("DdlOptionsCategoryDescription_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate DDL.
        /// </summary>
        public static string DdlWizard {
            get {
                return ResourceManager.GetString("DdlWizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete all breakpoints?.
        /// </summary>
        public static string DeleteAllBreakpointsQuestion {
            get {
                return ResourceManager.GetString("DeleteAllBreakpointsQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erase Breakpoint.
        /// </summary>
        public static string DeleteBreakpointCmdText {
            get {
                return ResourceManager.GetString("DeleteBreakpointCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erase the selected breakpoint.
        /// </summary>
        public static string DeleteBreakpointCmdToolTip {
            get {
                return ResourceManager.GetString("DeleteBreakpointCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disa&amp;ble All Triggers.
        /// </summary>
        public static string Disable {
            get {
                // The '&' marks the mnemonic character in controls that honour mnemonics, so
                // "Disa&ble" underlines 'b'. The NoEllipsis and dialog caption variants carry no
                // '&' and suit places where a mnemonic is not wanted.
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable All Breakpoints.
        /// </summary>
        public static string DisableAllBreakpoints {
            get {
                return ResourceManager.GetString("DisableAllBreakpoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable All Triggers.
        /// </summary>
        public static string DisableAllTriggers {
            get {
                return ResourceManager.GetString("DisableAllTriggers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable All Triggers.
        /// </summary>
        public static string DisableNoEllipsis {
            get {
                return ResourceManager.GetString("DisableNoEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop Trigger....
        /// </summary>
        public static string DropTrigger {
            get {
                return ResourceManager.GetString("DropTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dupli&amp;cate....
        /// </summary>
        public static string Duplicate {
            get {
                return ResourceManager.GetString("Duplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select &apos;{0}&apos; to duplicate. 
        ///
        ///Hide &apos;{0}&apos; from this page. 
        ///
        ///If you don&apos;t specify &apos;{0}&apos;, the duplicate object will retain all properties of original object. Otherwise all properties of &apos;{0}&apos; will be assigned to new objects.
        /// </summary>
        public static string DuplicateObjectForm_Hide {
            get {
                // '{0}' appears four times and all occurrences take the same single argument.
                return ResourceManager.GetString("DuplicateObjectForm_Hide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Quickly....
        /// </summary>
        public static string DuplicateQuickly {
            get {
                return ResourceManager.GetString("DuplicateQuickly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Trigger....
        /// </summary>
        public static string EditTrigger {
            get {
                return ResourceManager.GetString("EditTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Enable All Triggers.
        /// </summary>
        public static string Enable {
            get {
                // Here the mnemonic is 'E', from "&Enable".
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable All Breakpoints.
        /// </summary>
        public static string EnableAllBreakpoints {
            get {
                return ResourceManager.GetString("EnableAllBreakpoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable All Triggers.
        /// </summary>
        public static string EnableAllTriggers {
            get {
                return ResourceManager.GetString("EnableAllTriggers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable All Triggers.
        /// </summary>
        public static string EnableNoEllipsis {
            get {
                return ResourceManager.GetString("EnableNoEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter text to search for.
        /// </summary>
        public static string EnterSearchTextTooltip {
            get {
                return ResourceManager.GetString("EnterSearchTextTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export/Import.
        /// </summary>
        public static string ExpImpText {
            get {
                return ResourceManager.GetString("ExpImpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find in Database Explorer.
        /// </summary>
        public static string FindInDbExplorerCmdText {
            get {
                return ResourceManager.GetString("FindInDbExplorerCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find this database item in the Database Explorer window.
        /// </summary>
        public static string FindInDbExplorerCmdTooltip {
            get {
                return ResourceManager.GetString("FindInDbExplorerCmdTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find in Object Explorer.
        /// </summary>
        public static string FindInObjectExplorerCmdText {
            get {
                return ResourceManager.GetString("FindInObjectExplorerCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find this database item in the Object Explorer window.
        /// </summary>
        public static string FindInObjectExplorerCmdTooltip {
            get {
                return ResourceManager.GetString("FindInObjectExplorerCmdTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in Security Manager.
        /// </summary>
        public static string FindInSecurityManager {
            get {
                return ResourceManager.GetString("FindInSecurityManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data generation task has been completed.
        /// </summary>
        public static string FinishPage_Description {
            get {
                return ResourceManager.GetString("FinishPage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task has completed with errors. Please see the full summary below..
        /// </summary>
        public static string FinishPage_MessageErrorsOccured {
            get {
                return ResourceManager.GetString("FinishPage_MessageErrorsOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task completed successfully. Please see the full summary below..
        /// </summary>
        public static string FinishPage_MessageSuccessOccured {
            get {
                return ResourceManager.GetString("FinishPage_MessageSuccessOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task has completed with warnings. Please see the full summary below..
        /// </summary>
        public static string FinishPage_MessageWarningsOccured {
            get {
                return ResourceManager.GetString("FinishPage_MessageWarningsOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder does not exist.
        /// </summary>
        public static string FolderNotExist {
            get {
                return ResourceManager.GetString("FolderNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The function was successfully altered..
        /// </summary>
        public static string FunctionAltered {
            get {
                return ResourceManager.GetString("FunctionAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The function was successfully created..
        /// </summary>
        public static string FunctionCreated {
            get {
                return ResourceManager.GetString("FunctionCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As ALTER.
        /// </summary>
        public static string GenerateScriptAsAlterCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsAlterCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As.
        /// </summary>
        public static string GenerateScriptAsCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As CREATE.
        /// </summary>
        public static string GenerateScriptAsCreateCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsCreateCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As DELETE.
        /// </summary>
        public static string GenerateScriptAsDeleteCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsDeleteCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As DROP And CREATE.
        /// </summary>
        public static string GenerateScriptAsDropAndCreateCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsDropAndCreateCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As DROP.
        /// </summary>
        public static string GenerateScriptAsDropCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsDropCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As EXECUTE.
        /// </summary>
        public static string GenerateScriptAsExecuteCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsExecuteCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As INSERT.
        /// </summary>
        public static string GenerateScriptAsInsertCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsInsertCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As SELECT.
        /// </summary>
        public static string GenerateScriptAsSelectCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsSelectCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As UPDATE.
        /// </summary>
        public static string GenerateScriptAsUpdateCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsUpdateCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Script As WHERE IN.
        /// </summary>
        public static string GenerateScriptAsWhereInCmdText {
            get {
                return ResourceManager.GetString("GenerateScriptAsWhereInCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image files (*.bmp, *.gif, *.jpeg, *.jpg, *.png, *.ico, *.tif)|*.bmp;*.gif;*.jpeg;*.jpg;*.png;*.ico;*.tif.
        /// </summary>
        public static string ImageFileFilter {
            get {
                // One description followed by several patterns separated by ';' matches any of the
                // listed extensions in a single filter entry.
                return ResourceManager.GetString("ImageFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Increment.
        /// </summary>
        public static string Increment {
            get {
                return ResourceManager.GetString("Increment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Value.
        /// </summary>
        public static string InitialValue {
            get {
                return ResourceManager.GetString("InitialValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line..
        /// </summary>
        public static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Binary Data].
        /// </summary>
        public static string LobBinary {
            get {
                return ResourceManager.GetString("LobBinary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [BMP Picture].
        /// </summary>
        public static string LobImageBmp {
            get {
                return ResourceManager.GetString("LobImageBmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [GIF Picture].
        /// </summary>
        public static string LobImageGif {
            get {
                return ResourceManager.GetString("LobImageGif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ICO Picture].
        /// </summary>
        public static string LobImageIco {
            get {
                return ResourceManager.GetString("LobImageIco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [JPEG Picture].
        /// </summary>
        public static string LobImageJpeg {
            get {
                return ResourceManager.GetString("LobImageJpeg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PNG Picture].
        /// </summary>
        public static string LobImagePng {
            get {
                return ResourceManager.GetString("LobImagePng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TIF Picture].
        /// </summary>
        public static string LobImageTif {
            get {
                return ResourceManager.GetString("LobImageTif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Rich Text].
        /// </summary>
        public static string LobRichText {
            get {
                return ResourceManager.GetString("LobRichText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Text Data].
        /// </summary>
        public static string LobText {
            get {
                return ResourceManager.GetString("LobText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Unknown Object].
        /// </summary>
        public static string LobUnknown {
            get {
                return ResourceManager.GetString("LobUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML Document.
        /// </summary>
        public static string LobXml {
            get {
                return ResourceManager.GetString("LobXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection string ....
        /// </summary>
        public static string Log_ConnectionString {
            get {
                return ResourceManager.GetString("Log_ConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Object.
        /// </summary>
        public static string LongObject {
            get {
                return ResourceManager.GetString("LongObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Connections....
        /// </summary>
        public static string ManageConnectionsItem {
            get {
                return ResourceManager.GetString("ManageConnectionsItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Value.
        /// </summary>
        public static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Value.
        /// </summary>
        public static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified.
        /// </summary>
        public static string Modified {
            get {
                return ResourceManager.GetString("Modified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Function.
        /// </summary>
        public static string NewFunction {
            get {
                return ResourceManager.GetString("NewFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function.
        /// </summary>
        public static string NewFunctionShort {
            get {
                return ResourceManager.GetString("NewFunctionShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string NewMenu {
            get {
                return ResourceManager.GetString("NewMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;New {0}.
        /// </summary>
        public static string NewObjectMenu {
            get {
                // The mnemonic prefix stays in front of the formatted part. For example,
                // string.Format(NewObjectMenu, "Table") gives "&New Table", which is shown as New
                // Table with 'N' underlined.
                return ResourceManager.GetString("NewObjectMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Stored Procedure.
        /// </summary>
        public static string NewProcedure {
            get {
                return ResourceManager.GetString("NewProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored Procedure.
        /// </summary>
        public static string NewProcedureShort {
            get {
                return ResourceManager.GetString("NewProcedureShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Sequence.
        /// </summary>
        public static string NewSequence {
            get {
                return ResourceManager.GetString("NewSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string NewSequenceShort {
            get {
                return ResourceManager.GetString("NewSequenceShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Subquery.
        /// </summary>
        public static string NewSubQuery {
            get {
                return ResourceManager.GetString("NewSubQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Synonym.
        /// </summary>
        public static string NewSynonym {
            get {
                return ResourceManager.GetString("NewSynonym", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synonym.
        /// </summary>
        public static string NewSynonymShort {
            get {
                return ResourceManager.GetString("NewSynonymShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Table.
        /// </summary>
        public static string NewTable {
            get {
                return ResourceManager.GetString("NewTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string NewTableShort {
            get {
                return ResourceManager.GetString("NewTableShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Trigger.
        /// </summary>
        public static string NewTrigger {
            get {
                return ResourceManager.GetString("NewTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger.
        /// </summary>
        public static string NewTriggerShort {
            get {
                return ResourceManager.GetString("NewTriggerShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New User.
        /// </summary>
        public static string NewUser {
            get {
                return ResourceManager.GetString("NewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New View.
        /// </summary>
        public static string NewView {
            get {
                return ResourceManager.GetString("NewView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string NewViewShort {
            get {
                return ResourceManager.GetString("NewViewShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No objects to export..
        /// </summary>
        public static string NoObjectsToExport {
            get {
                return ResourceManager.GetString("NoObjectsToExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object.
        /// </summary>
        public static string Object {
            get {
                return ResourceManager.GetString("Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object was successfully altered..
        /// </summary>
        public static string ObjectAltered {
            get {
                return ResourceManager.GetString("ObjectAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object is being debugged. Stop debugging and close the current editor.
        ///
        ///Do you want close the current editor and stop debugging?.
        /// </summary>
        public static string ObjectBeingDebugged {
            get {
                return ResourceManager.GetString("ObjectBeingDebugged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object was successfully created..
        /// </summary>
        public static string ObjectCreated {
            get {
                return ResourceManager.GetString("ObjectCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Object To....
        /// </summary>
        public static string ObjectDuplicatedTo {
            get {
                return ResourceManager.GetString("ObjectDuplicatedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        public static string ObjectRenamed {
            get {
                return ResourceManager.GetString("ObjectRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects Number: {0}.
        /// </summary>
        public static string ObjectsNumber {
            get {
                // Takes one argument, the count. For example, 12 gives "Objects Number: 12".
                return ResourceManager.GetString("ObjectsNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening connection....
        /// </summary>
        public static string OpeningConnection {
            get {
                return ResourceManager.GetString("OpeningConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plain text files (*.txt)|*.txt.
        /// </summary>
        public static string PlainTextFileFilter {
            get {
                return ResourceManager.GetString("PlainTextFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PK.
        /// </summary>
        public static string PrimaryKeyAbbr {
            get {
                return ResourceManager.GetString("PrimaryKeyAbbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print....
        /// </summary>
        public static string PrintCmdText {
            get {
                return ResourceManager.GetString("PrintCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To print the report, you must switch the Editor to the Design Mode. Switch the Editor to the Design Mode?.
        /// </summary>
        public static string PrintWarning {
            get {
                return ResourceManager.GetString("PrintWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prvileges.
        /// </summary>
        public static string Privileges {
            get {
                return ResourceManager.GetString("Privileges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The procedure was successfully altered..
        /// </summary>
        public static string ProcedureAltered {
            get {
                return ResourceManager.GetString("ProcedureAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The procedure was successfully created..
        /// </summary>
        public static string ProcedureCreated {
            get {
                return ResourceManager.GetString("ProcedureCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute.
        /// </summary>
        public static string ProcedureExecute {
            get {
                return ResourceManager.GetString("ProcedureExecute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Executing....
        /// </summary>
        public static string ProcedureExecuting {
            get {
                return ResourceManager.GetString("ProcedureExecuting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Properties.
        /// </summary>
        public static string PropertiesCaption {
            get {
                return ResourceManager.GetString("PropertiesCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string QueryExecOptionsCategory_Advanced {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategory_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANSI.
        /// </summary>
        public static string QueryExecOptionsCategory_Ansi {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategory_Ansi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string QueryExecOptionsCategory_General {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategory_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced settings.
        /// </summary>
        public static string QueryExecOptionsCategoryDescription_Advanced {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategoryDescription_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANSI settings.
        /// </summary>
        public static string QueryExecOptionsCategoryDescription_Ansi {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategoryDescription_Ansi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General settings.
        /// </summary>
        public static string QueryExecOptionsCategoryDescription_General {
            get {
                return ResourceManager.GetString("QueryExecOptionsCategoryDescription_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute Refactoring.
        /// </summary>
        public static string RefactorButtonText {
            get {
                return ResourceManager.GetString("RefactorButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With refactoring.
        /// </summary>
        public static string RefactorObjectRenaming {
            get {
                return ResourceManager.GetString("RefactorObjectRenaming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh Databases.
        /// </summary>
        public static string RefreshDatabasesItem {
            get {
                return ResourceManager.GetString("RefreshDatabasesItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refreshing status....
        /// </summary>
        public static string Refreshing {
            get {
                return ResourceManager.GetString("Refreshing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        public static string RenameButtonText {
            get {
                return ResourceManager.GetString("RenameButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Object.
        /// </summary>
        public static string RenameObject {
            get {
                return ResourceManager.GetString("RenameObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename with refactoring....
        /// </summary>
        public static string RenameObjectRefactor {
            get {
                return ResourceManager.GetString("RenameObjectRefactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refactoring done.
        /// </summary>
        public static string RenameWithRefactoringDone {
            get {
                return ResourceManager.GetString("RenameWithRefactoringDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generating refactor script....
        /// </summary>
        public static string RenameWithRefactoringGenScript {
            get {
                return ResourceManager.GetString("RenameWithRefactoringGenScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discovering dependent objects....
        /// </summary>
        public static string RenameWithRefactoringGetDependentObjectsList {
            get {
                return ResourceManager.GetString("RenameWithRefactoringGetDependentObjectsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running refactor script....
        /// </summary>
        public static string RenameWithRefactoringRunScript {
            get {
                return ResourceManager.GetString("RenameWithRefactoringRunScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refactoring started....
        /// </summary>
        public static string RenameWithRefactoringStart {
            get {
                return ResourceManager.GetString("RenameWithRefactoringStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report this Problem....
        /// </summary>
        public static string ReportThisProblemButton {
            get {
                return ResourceManager.GetString("ReportThisProblemButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReturnValue.
        /// </summary>
        public static string ReturnParamName {
            get {
                return ResourceManager.GetString("ReturnParamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rich Text files (*.rtf)|*.rtf.
        /// </summary>
        public static string RichTextFileFilter {
            get {
                return ResourceManager.GetString("RichTextFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root Item.
        /// </summary>
        public static string RootQuery {
            get {
                return ResourceManager.GetString("RootQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scale: {0}.
        /// </summary>
        public static string ScaleFormat {
            get {
                // Takes one argument, the scale value to display.
                return ResourceManager.GetString("ScaleFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database DDL....
        /// </summary>
        public static string SchemaExportMenuText {
            get {
                return ResourceManager.GetString("SchemaExportMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open a wizard to Generate Database DDL.
        /// </summary>
        public static string SchemaExportMenuTooltip {
            get {
                return ResourceManager.GetString("SchemaExportMenuTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL files (*.sql)|*.sql.
        /// </summary>
        public static string SchemaImportFileFilter {
            get {
                // Returns the same text as SqlFileFilter but under its own key, so each can be
                // localized or changed independently.
                return ResourceManager.GetString("SchemaImportFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute SQL Script File....
        /// </summary>
        public static string SchemaImportMenuText {
            get {
                return ResourceManager.GetString("SchemaImportMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute SQL Script file using Editor.
        /// </summary>
        public static string SchemaImportMenuTooltip {
            get {
                return ResourceManager.GetString("SchemaImportMenuTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Snapshot (*.scomp)|*.scomp.
        /// </summary>
        public static string ScompFileFilter {
            get {
                return ResourceManager.GetString("ScompFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script backup {0}.sql.
        /// </summary>
        public static string ScriptHeadBackup {
            get {
                // The argument becomes the file name stem, so "db1" gives "Script backup db1.sql".
                return ResourceManager.GetString("ScriptHeadBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Condition.
        /// </summary>
        public static string SearchCondition {
            get {
                return ResourceManager.GetString("SearchCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security Manager.
        /// </summary>
        public static string SecurityManager {
            get {
                return ResourceManager.GetString("SecurityManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        public static string SelectAllCmdText {
            get {
                return ResourceManager.GetString("SelectAllCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Users Filter.
        /// </summary>
        public static string SelectedUsers {
            get {
                return ResourceManager.GetString("SelectedUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send To.
        /// </summary>
        public static string SendToCmdText {
            get {
                return ResourceManager.GetString("SendToCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Database Diagram To.
        /// </summary>
        public static string SendToDatabaseDiagramCmdText {
            get {
                return ResourceManager.GetString("SendToDatabaseDiagramCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Version.
        /// </summary>
        public static string ServerVersion {
            get {
                return ResourceManager.GetString("ServerVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size: {0} bytes.
        /// </summary>
        public static string SizeBytes {
            get {
                // Takes one argument, the size in bytes. SizeChars takes a character count and
                // SizeFormat takes a preformatted size.
                return ResourceManager.GetString("SizeBytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size: {0} chars.
        /// </summary>
        public static string SizeChars {
            get {
                return ResourceManager.GetString("SizeChars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size: {0}.
        /// </summary>
        public static string SizeFormat {
            get {
                return ResourceManager.GetString("SizeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Ascending.
        /// </summary>
        public static string SortAscCmdText {
            get {
                return ResourceManager.GetString("SortAscCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applies ascending sorting to the selected object.
        /// </summary>
        public static string SortAscCmdToolTip {
            get {
                return ResourceManager.GetString("SortAscCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Descending.
        /// </summary>
        public static string SortDescCmdText {
            get {
                return ResourceManager.GetString("SortDescCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applies descending sorting to the selected object.
        /// </summary>
        public static string SortDescCmdToolTip {
            get {
                return ResourceManager.GetString("SortDescCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the connection on which the schema you want to synchronize is stored.
        /// </summary>
        public static string SourceControl_ConnectionText {
            get {
                return ResourceManager.GetString("SourceControl_ConnectionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the database that you want to synchronize.
        /// </summary>
        public static string SourceControl_DatabaseText {
            get {
                return ResourceManager.GetString("SourceControl_DatabaseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit source connection....
        /// </summary>
        public static string SourceControl_EditText {
            get {
                return ResourceManager.GetString("SourceControl_EditText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new connection....
        /// </summary>
        public static string SourceControl_NewText {
            get {
                return ResourceManager.GetString("SourceControl_NewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the existing MySQL project or create a new one if you want to keep the synchronized objects in source control..
        /// </summary>
        public static string SourceControl_ProjectText {
            get {
                return ResourceManager.GetString("SourceControl_ProjectText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the schema that you want to synchronize.
        /// </summary>
        public static string SourceControl_SchemaText {
            get {
                return ResourceManager.GetString("SourceControl_SchemaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Database.
        /// </summary>
        public static string SourceDatabase {
            get {
                return ResourceManager.GetString("SourceDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Schema..
        /// </summary>
        public static string SourceSchema {
            get {
                return ResourceManager.GetString("SourceSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL DDL.
        /// </summary>
        public static string SqlDE {
            get {
                return ResourceManager.GetString("SqlDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL files (*.sql)|*.sql.
        /// </summary>
        public static string SqlFileFilter {
            get {
                return ResourceManager.GetString("SqlFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database was successfully dropped..
        /// </summary>
        public static string StartDropDatabase {
            get {
                return ResourceManager.GetString("StartDropDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The function was successfully dropped..
        /// </summary>
        public static string StartDropFunction {
            get {
                return ResourceManager.GetString("StartDropFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object was successfully dropped..
        /// </summary>
        public static string StartDropObject {
            get {
                return ResourceManager.GetString("StartDropObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The table was successfully dropped..
        /// </summary>
        public static string StartDropTable {
            get {
                return ResourceManager.GetString("StartDropTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The trigger was successfully dropped..
        /// </summary>
        public static string StartDropTrigger {
            get {
                return ResourceManager.GetString("StartDropTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user was successfully dropped..
        /// </summary>
        public static string StartDropUser {
            get {
                return ResourceManager.GetString("StartDropUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The view was successfully dropped..
        /// </summary>
        public static string StartDropView {
            get {
                return ResourceManager.GetString("StartDropView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start search.
        /// </summary>
        public static string StartSearchTooltip {
            get {
                return ResourceManager.GetString("StartSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop search and view search results.
        /// </summary>
        public static string StopSearchTooltip {
            get {
                return ResourceManager.GetString("StopSearchTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The table was successfully altered..
        /// </summary>
        public static string TableAltered {
            get {
                return ResourceManager.GetString("TableAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The table was successfully created..
        /// </summary>
        public static string TableCreated {
            get {
                return ResourceManager.GetString("TableCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the connection on which the schema you want to synchronize will be stored.
        /// </summary>
        public static string TargetControl_ConnectionText {
            get {
                return ResourceManager.GetString("TargetControl_ConnectionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the target database for synchronization.
        /// </summary>
        public static string TargetControl_DatabaseText {
            get {
                return ResourceManager.GetString("TargetControl_DatabaseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit target connection....
        /// </summary>
        public static string TargetControl_EditText {
            get {
                return ResourceManager.GetString("TargetControl_EditText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new connection....
        /// </summary>
        public static string TargetControl_NewText {
            get {
                return ResourceManager.GetString("TargetControl_NewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the existing MySQL project or create a new one if you want to keep the synchronized objects in source control..
        /// </summary>
        public static string TargetControl_ProjectText {
            get {
                return ResourceManager.GetString("TargetControl_ProjectText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the target schema for synchronization.
        /// </summary>
        public static string TargetControl_SchemaText {
            get {
                return ResourceManager.GetString("TargetControl_SchemaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Database.
        /// </summary>
        public static string TargetDatabase {
            get {
                return ResourceManager.GetString("TargetDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Schema.
        /// </summary>
        public static string TargetSchema {
            get {
                return ResourceManager.GetString("TargetSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read templates overview.
        /// </summary>
        public static string TemplateListDescription {
            get {
                return ResourceManager.GetString("TemplateListDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shortcut: {0}.
        /// </summary>
        public static string TemplateShortcutInDescFormat {
            get {
                // Takes one argument, the shortcut text.
                return ResourceManager.GetString("TemplateShortcutInDescFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The trigger was successfully modified..
        /// </summary>
        public static string TriggerAltered {
            get {
                return ResourceManager.GetString("TriggerAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The trigger was successfully created..
        /// </summary>
        public static string TriggerCreated {
            get {
                return ResourceManager.GetString("TriggerCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable All Triggers.
        /// </summary>
        public static string TriggerDisableActionDialogCaption {
            get {
                return ResourceManager.GetString("TriggerDisableActionDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable All Triggers.
        /// </summary>
        public static string TriggerEnableActionDialogCaption {
            get {
                return ResourceManager.GetString("TriggerEnableActionDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type {0}.
        /// </summary>
        public static string TypeFormat {
            get {
                // Takes one argument, the type name to show.
                return ResourceManager.GetString("TypeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UK.
        /// </summary>
        public static string UniqueKeyAbbr {
            get {
                return ResourceManager.GetString("UniqueKeyAbbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; Unnamed Query {0}.
        /// </summary>
        public static string UnnamedQuery {
            get {
                // Takes one argument. For example, 3 gives "< Unnamed Query 3".
                return ResourceManager.GetString("UnnamedQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user was successfully altered..
        /// </summary>
        public static string UserAltered {
            get {
                return ResourceManager.GetString("UserAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user was successfully created..
        /// </summary>
        public static string UserCreated {
            get {
                return ResourceManager.GetString("UserCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string UserDetails {
            get {
                return ResourceManager.GetString("UserDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual session variables.
        /// </summary>
        public static string VariablesActual {
            get {
                return ResourceManager.GetString("VariablesActual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual global variables.
        /// </summary>
        public static string VariablesActualGlobal {
            get {
                return ResourceManager.GetString("VariablesActualGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global variables.
        /// </summary>
        public static string VariablesGlobal {
            get {
                return ResourceManager.GetString("VariablesGlobal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The view was successfully altered..
        /// </summary>
        public static string ViewAltered {
            get {
                return ResourceManager.GetString("ViewAltered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The view was successfully created..
        /// </summary>
        public static string ViewCreated {
            get {
                return ResourceManager.GetString("ViewCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query Builder Designer.
        /// </summary>
        public static string ViewSummaryCmdText {
            get {
                return ResourceManager.GetString("ViewSummaryCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for connection to open....
        /// </summary>
        public static string WaitConnectionOpen {
            get {
                return ResourceManager.GetString("WaitConnectionOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try again.
        /// </summary>
        public static string Wizard_TryAgain {
            get {
                return ResourceManager.GetString("Wizard_TryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML files (*.xml)|*.xml.
        /// </summary>
        public static string XmlFileFilter {
            get {
                return ResourceManager.GetString("XmlFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZIP files (*.zip)|*.zip.
        /// </summary>
        public static string ZipFileFilter {
            get {
                return ResourceManager.GetString("ZipFileFilter", resourceCulture);
            }
        }
    }
}
