/*
 * Serves localized UI and message strings as static read-only properties, one per resource key, so
 * callers never handle key strings themselves. Every string property reads the shared
 * ResourceManager property, which builds its manager from this class's own assembly on first use,
 * and passes its own name as the key along with the shared resourceCulture. Setting Culture
 * changes which language every later read returns, across the whole process; leaving it null makes
 * each lookup follow the calling thread's current UI culture. No call order is required: the first
 * read of any property triggers the resource load.
 */
namespace Devart.SytaTor {
    using System;
    
    
    /// <summary>
    /// The attributes mark the class as tool-generated and non-user code, so a debugger with Just
    /// My Code steps over these getters. The class is public, so other assemblies can read the
    /// strings and also set Culture. All members are static, so nothing here holds per-instance
    /// state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CompareSR {
        
        /// <summary>
        /// Holds the lazily built manager shared by every property. It stays null until the first
        /// read of ResourceManager, so merely loading the type opens no resource stream.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Holds the culture passed to every GetString call. Its default is null, and
        /// ResourceManager treats a null culture as the calling thread's CurrentUICulture, so two
        /// threads with different UI cultures can get different text while this stays unset.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and has no body because every member is static; it blocks
        /// instantiation from other assemblies, while the suppression attribute keeps code analysis
        /// from reporting it as uncalled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CompareSR() {
        }
        
        /// <summary>
        /// Returns the single manager used by all string properties, creating it the first time it
        /// is read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // The getter is the only place resourceMan is assigned, so every string lookup funnels
            // through this lazy initialization.
            get {
                // ReferenceEquals compares with null directly, without going through any equality
                // overloads. No lock guards this check, so concurrent first readers may each
                // construct a manager, and the last assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name is the class's namespace-qualified name, so the manager looks
                    // for an embedded resource of that name with a .resources suffix in this
                    // assembly and for satellite assemblies in culture subfolders. If no neutral
                    // resources exist under that name, the first GetString call throws
                    // MissingManifestResourceException rather than returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.CompareSR", typeof(CompareSR).Assembly);
                    // The manager goes into a local first and is stored only once it is fully
                    // constructed, so a reader never sees a half-built instance in the field.
                    resourceMan = temp;
                }
                // Later reads skip construction and reuse the same instance, which also caches
                // each culture's resource set after its first load.
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the culture for every lookup made through this class; setting it affects all
        /// callers in the process because the field is static.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns null until something assigns a culture, which means the thread's UI culture
            // is used.
            get { return resourceCulture; }
            // Takes effect on the next property read, since no getter caches its string. Assigning
            // null returns lookups to the thread's UI culture. Example: set to fr-CA with only an
            // fr satellite present, a lookup finds the fr text; a key missing from fr as well
            // falls back to the main assembly's neutral text.
            set { resourceCulture = value; }
        }
        
        /// <summary>
        /// Each string property follows the same shape: it passes its own name as the key, so
        /// renaming a property without renaming the resource entry leaves the key unchanged, and
        /// renaming only the entry makes the getter return null.
        /// </summary>
        public static string Action {
            get {
                // GetString searches the requested culture, then its parent cultures, then the
                // neutral resources, and returns null when the key is found in none of them. It
                // throws InvalidOperationException if the entry exists but is not a string.
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively, because the manager's IgnoreCase stays at its default
        /// of false, so the mixed casing of this key must match the resource entry exactly.
        /// </summary>
        public static string ActionNoExecOff {
            get {
                return ResourceManager.GetString("ActionNoExecOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ActionPlan keys begin here. Each is a separate entry, so a culture may translate
        /// some of them and fall back to neutral text for the rest, one key at a time.
        /// </summary>
        public static string ActionPlanAddConstraints {
            get {
                return ResourceManager.GetString("ActionPlanAddConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and ActionPlanAddConstraints are independent entries; nothing here derives one
        /// from the other, so each needs its own resource entry.
        /// </summary>
        public static string ActionPlanAddConstraintsTo {
            get {
                return ResourceManager.GetString("ActionPlanAddConstraintsTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this reads ResourceManager first, so the very first access from
        /// any property pays for creating the manager and loading the resource set for the active
        /// culture.
        /// </summary>
        public static string ActionPlanCreateCheckConstraints {
            get {
                return ResourceManager.GetString("ActionPlanCreateCheckConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no formatting; it returns the raw resource text, and any placeholders in
        /// it stay unexpanded until something else formats it.
        /// </summary>
        public static string ActionPlanCreateCheckConstraintsFor {
            get {
                return ResourceManager.GetString("ActionPlanCreateCheckConstraintsFor", resourceCulture);
            }
        }
        
        public static string ActionPlanCreateForeignKeys {
            get {
                return ResourceManager.GetString("ActionPlanCreateForeignKeys", resourceCulture);
            }
        }
        
        public static string ActionPlanCreateForeignKeysTo {
            get {
                return ResourceManager.GetString("ActionPlanCreateForeignKeysTo", resourceCulture);
            }
        }
        
        public static string ActionPlanCreateIndexes {
            get {
                return ResourceManager.GetString("ActionPlanCreateIndexes", resourceCulture);
            }
        }
        
        public static string ActionPlanCreateIndexesFor {
            get {
                return ResourceManager.GetString("ActionPlanCreateIndexesFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lookup is made on every read; repeated reads are cheap only because the manager caches
        /// loaded resource sets per culture, not because this class stores the string.
        /// </summary>
        public static string ActionPlanCreateNotNullConstraints {
            get {
                return ResourceManager.GetString("ActionPlanCreateNotNullConstraints", resourceCulture);
            }
        }
        
        public static string ActionPlanCreateNotNullConstraintsFor {
            get {
                return ResourceManager.GetString("ActionPlanCreateNotNullConstraintsFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no ActionPlanCreatePrimaryKeyFor-style companion key in this class, so code
        /// that needs a second form for this entry has no property to read.
        /// </summary>
        public static string ActionPlanCreatePrimaryKey {
            get {
                return ResourceManager.GetString("ActionPlanCreatePrimaryKey", resourceCulture);
            }
        }
        
        /// <summary>
        /// DisableDdlTriggers and DisableDmlTriggers differ by one letter; each is matched exactly
        /// and case-sensitively, so swapping them reads the other entry.
        /// </summary>
        public static string ActionPlanDisableDdlTriggers {
            get {
                return ResourceManager.GetString("ActionPlanDisableDdlTriggers", resourceCulture);
            }
        }
        
        public static string ActionPlanDisableDdlTriggersAll {
            get {
                return ResourceManager.GetString("ActionPlanDisableDdlTriggersAll", resourceCulture);
            }
        }
        
        public static string ActionPlanDisableDmlTriggers {
            get {
                return ResourceManager.GetString("ActionPlanDisableDmlTriggers", resourceCulture);
            }
        }
        
        public static string ActionPlanDisableDmlTriggersFor {
            get {
                return ResourceManager.GetString("ActionPlanDisableDmlTriggersFor", resourceCulture);
            }
        }
        
        public static string ActionPlanDropCheckConstraints {
            get {
                return ResourceManager.GetString("ActionPlanDropCheckConstraints", resourceCulture);
            }
        }
        
        public static string ActionPlanDropCheckConstraintsFrom {
            get {
                return ResourceManager.GetString("ActionPlanDropCheckConstraintsFrom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as written here, and lookup is a literal match, so a resource
        /// entry with a different spelling is not found and the getter returns null.
        /// </summary>
        public static string ActionPlanDropContraints {
            get {
                return ResourceManager.GetString("ActionPlanDropContraints", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares its stem with the key above; the two entries resolve and fall back independently.
        /// </summary>
        public static string ActionPlanDropContraintsFrom {
            get {
                return ResourceManager.GetString("ActionPlanDropContraintsFrom", resourceCulture);
            }
        }
        
        public static string ActionPlanDropForeignKeys {
            get {
                return ResourceManager.GetString("ActionPlanDropForeignKeys", resourceCulture);
            }
        }
        
        public static string ActionPlanDropForeignKeysFrom {
            get {
                return ResourceManager.GetString("ActionPlanDropForeignKeysFrom", resourceCulture);
            }
        }
        
        public static string ActionPlanDropIndexes {
            get {
                return ResourceManager.GetString("ActionPlanDropIndexes", resourceCulture);
            }
        }
        
        public static string ActionPlanDropIndexesFor {
            get {
                return ResourceManager.GetString("ActionPlanDropIndexesFor", resourceCulture);
            }
        }
        
        public static string ActionPlanDropNotNullConstraints {
            get {
                return ResourceManager.GetString("ActionPlanDropNotNullConstraints", resourceCulture);
            }
        }
        
        public static string ActionPlanDropNotNullConstraintsFor {
            get {
                return ResourceManager.GetString("ActionPlanDropNotNullConstraintsFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired by name with ActionPlanCreatePrimaryKey above, but the two keys are looked up
        /// separately and may come from different cultures.
        /// </summary>
        public static string ActionPlanDropPrimaryKey {
            get {
                return ResourceManager.GetString("ActionPlanDropPrimaryKey", resourceCulture);
            }
        }
        
        public static string ActionPlanEnableDdlTriggers {
            get {
                return ResourceManager.GetString("ActionPlanEnableDdlTriggers", resourceCulture);
            }
        }
        
        public static string ActionPlanEnableDdlTriggersAll {
            get {
                return ResourceManager.GetString("ActionPlanEnableDdlTriggersAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sits beside ActionPlanEnableDdlTriggers and ActionPlanEnableDdlTriggersAll as a third
        /// separate key; there is no shared entry among them.
        /// </summary>
        public static string ActionPlanEnableDdlTriggersCount {
            get {
                return ResourceManager.GetString("ActionPlanEnableDdlTriggersCount", resourceCulture);
            }
        }
        
        public static string ActionPlanEnableDmlTriggers {
            get {
                return ResourceManager.GetString("ActionPlanEnableDmlTriggers", resourceCulture);
            }
        }
        
        public static string ActionPlanEnableDmlTriggersFor {
            get {
                return ResourceManager.GetString("ActionPlanEnableDmlTriggersFor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and ActionPlanOneItemSynopsis below are two separate entries; this class does
        /// not choose between them by count.
        /// </summary>
        public static string ActionPlanManyItemSynopsis {
            get {
                return ResourceManager.GetString("ActionPlanManyItemSynopsis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own, so a missing translation here falls back to neutral text even if
        /// the many-item key is translated.
        /// </summary>
        public static string ActionPlanOneItemSynopsis {
            get {
                return ResourceManager.GetString("ActionPlanOneItemSynopsis", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the properties leave the ActionPlan prefix, but the lookup is the same: key
        /// equals property name, culture comes from resourceCulture.
        /// </summary>
        public static string AllFiles {
            get {
                return ResourceManager.GetString("AllFiles", resourceCulture);
            }
        }
        
        public static string AllObjectsHidden {
            get {
                return ResourceManager.GetString("AllObjectsHidden", resourceCulture);
            }
        }
        
        public static string ApplyDefaultCompareEngine {
            get {
                return ResourceManager.GetString("ApplyDefaultCompareEngine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because these are properties and not constants, their values cannot be used in attribute
        /// arguments or switch case labels; they are only known at run time.
        /// </summary>
        public static string AskDeleteFile {
            get {
                return ResourceManager.GetString("AskDeleteFile", resourceCulture);
            }
        }
        
        public static string BackToTop {
            get {
                return ResourceManager.GetString("BackToTop", resourceCulture);
            }
        }
        
        public static string BackupAction {
            get {
                return ResourceManager.GetString("BackupAction", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null return is possible for any key absent from every culture, so callers get null
        /// rather than an exception in that case.
        /// </summary>
        public static string BackupDatabaseMessage {
            get {
                return ResourceManager.GetString("BackupDatabaseMessage", resourceCulture);
            }
        }
        
        public static string BackupDirectoryEmpty {
            get {
                return ResourceManager.GetString("BackupDirectoryEmpty", resourceCulture);
            }
        }
        
        public static string BackupFolderInvalid {
            get {
                return ResourceManager.GetString("BackupFolderInvalid", resourceCulture);
            }
        }
        
        public static string BackupTo {
            get {
                return ResourceManager.GetString("BackupTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is taken as written, including the exact casing of each word.
        /// </summary>
        public static string BlobsFolderNotExist {
            get {
                return ResourceManager.GetString("BlobsFolderNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read goes through the manager with the current resourceCulture, so the text can
        /// change between two reads if Culture is reassigned in between.
        /// </summary>
        public static string CantCloseWhenWizardOpen {
            get {
                return ResourceManager.GetString("CantCloseWhenWizardOpen", resourceCulture);
            }
        }
        
        /// <summary>
        /// Command texts and tooltips come in pairs such as this one and
        /// ChangeComparisonCmdToolTip; each member of a pair is a separate lookup.
        /// </summary>
        public static string ChangeComparisonCmdText {
            get {
                return ResourceManager.GetString("ChangeComparisonCmdText", resourceCulture);
            }
        }
        
        public static string ChangeComparisonCmdToolTip {
            get {
                return ResourceManager.GetString("ChangeComparisonCmdToolTip", resourceCulture);
            }
        }
        
        public static string ChangeObjectMapping {
            get {
                return ResourceManager.GetString("ChangeObjectMapping", resourceCulture);
            }
        }
        
        public static string ChangeObjectMappingToolTip {
            get {
                return ResourceManager.GetString("ChangeObjectMappingToolTip", resourceCulture);
            }
        }
        
        public static string ChangeSyncDirectionCmdText {
            get {
                return ResourceManager.GetString("ChangeSyncDirectionCmdText", resourceCulture);
            }
        }
        
        public static string ChangeSyncDirectionCmdToolTip {
            get {
                return ResourceManager.GetString("ChangeSyncDirectionCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys cost no more than short ones beyond the hash lookup in the cached resource
        /// set.
        /// </summary>
        public static string ChangeSynchronizationDirectionNotSupported {
            get {
                return ResourceManager.GetString("ChangeSynchronizationDirectionNotSupported", resourceCulture);
            }
        }
        
        public static string ChangeTableMapping {
            get {
                return ResourceManager.GetString("ChangeTableMapping", resourceCulture);
            }
        }
        
        public static string ChangeTableMappingToolTip {
            get {
                return ResourceManager.GetString("ChangeTableMappingToolTip", resourceCulture);
            }
        }
        
        public static string ClickDownloadToEvaluate {
            get {
                return ResourceManager.GetString("ClickDownloadToEvaluate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CmdLine keys begin here; like all others, each resolves in resourceCulture or, when
        /// that is null, in the reading thread's UI culture.
        /// </summary>
        public static string CmdLine {
            get {
                return ResourceManager.GetString("CmdLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// A distinct key from CmdLineArgumentsFileFilter below despite the shared stem; lookups
        /// match whole keys, not prefixes.
        /// </summary>
        public static string CmdLineArgumentAlreadyAvailableAndIgnored {
            get {
                return ResourceManager.GetString("CmdLineArgumentAlreadyAvailableAndIgnored", resourceCulture);
            }
        }
        
        public static string CmdLineArgumentsFileFilter {
            get {
                return ResourceManager.GetString("CmdLineArgumentsFileFilter", resourceCulture);
            }
        }
        
        public static string CmdLineAvailableDataComparisonOptions {
            get {
                return ResourceManager.GetString("CmdLineAvailableDataComparisonOptions", resourceCulture);
            }
        }
        
        public static string CmdLineAvailableOptions {
            get {
                return ResourceManager.GetString("CmdLineAvailableOptions", resourceCulture);
            }
        }
        
        public static string CmdLineAvailableSchemaComparisonOptions {
            get {
                return ResourceManager.GetString("CmdLineAvailableSchemaComparisonOptions", resourceCulture);
            }
        }
        
        public static string CmdLineComment {
            get {
                return ResourceManager.GetString("CmdLineComment", resourceCulture);
            }
        }
        
        public static string CmdLineComparisonFinish {
            get {
                return ResourceManager.GetString("CmdLineComparisonFinish", resourceCulture);
            }
        }
        
        public static string CmdLineComparisonStart {
            get {
                return ResourceManager.GetString("CmdLineComparisonStart", resourceCulture);
            }
        }
        
        public static string CmdLineCompress {
            get {
                return ResourceManager.GetString("CmdLineCompress", resourceCulture);
            }
        }
        
        /// <summary>
        /// No entry is combined with another inside this class; each property returns exactly one
        /// resource value.
        /// </summary>
        public static string CmdLineConflictParameters {
            get {
                return ResourceManager.GetString("CmdLineConflictParameters", resourceCulture);
            }
        }
        
        public static string CmdLineConnecting {
            get {
                return ResourceManager.GetString("CmdLineConnecting", resourceCulture);
            }
        }
        
        public static string CmdLineDatabase {
            get {
                return ResourceManager.GetString("CmdLineDatabase", resourceCulture);
            }
        }
        
        public static string CmdLineDataDate {
            get {
                return ResourceManager.GetString("CmdLineDataDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CmdLineDesc keys that follow are separate entries; nothing in this class lists or
        /// enumerates them as a group.
        /// </summary>
        public static string CmdLineDescBackup {
            get {
                return ResourceManager.GetString("CmdLineDescBackup", resourceCulture);
            }
        }
        
        public static string CmdLineDescCompFile {
            get {
                return ResourceManager.GetString("CmdLineDescCompFile", resourceCulture);
            }
        }
        
        public static string CmdLineDescExcludeObjectsByMask {
            get {
                return ResourceManager.GetString("CmdLineDescExcludeObjectsByMask", resourceCulture);
            }
        }
        
        public static string CmdLineDescIgnoreColumnsByMask {
            get {
                return ResourceManager.GetString("CmdLineDescIgnoreColumnsByMask", resourceCulture);
            }
        }
        
        public static string CmdLineDescIncludeObjectsByMask {
            get {
                return ResourceManager.GetString("CmdLineDescIncludeObjectsByMask", resourceCulture);
            }
        }
        
        public static string CmdLineDescLog {
            get {
                return ResourceManager.GetString("CmdLineDescLog", resourceCulture);
            }
        }
        
        public static string CmdLineDescOptions {
            get {
                return ResourceManager.GetString("CmdLineDescOptions", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from CmdLineDescOptions above; appending a suffix to a key name
        /// yields a separate entry.
        /// </summary>
        public static string CmdLineDescOptionsAdditional {
            get {
                return ResourceManager.GetString("CmdLineDescOptionsAdditional", resourceCulture);
            }
        }
        
        public static string CmdLineDescReport {
            get {
                return ResourceManager.GetString("CmdLineDescReport", resourceCulture);
            }
        }
        
        public static string CmdLineDescReportDataComparison {
            get {
                return ResourceManager.GetString("CmdLineDescReportDataComparison", resourceCulture);
            }
        }
        
        public static string CmdLineDescReportFormat {
            get {
                return ResourceManager.GetString("CmdLineDescReportFormat", resourceCulture);
            }
        }
        
        public static string CmdLineDescReportGroupMode {
            get {
                return ResourceManager.GetString("CmdLineDescReportGroupMode", resourceCulture);
            }
        }
        
        public static string CmdLineDescReportSchemaComparison {
            get {
                return ResourceManager.GetString("CmdLineDescReportSchemaComparison", resourceCulture);
            }
        }
        
        public static string CmdLineDescSCOnly {
            get {
                return ResourceManager.GetString("CmdLineDescSCOnly", resourceCulture);
            }
        }
        
        /// <summary>
        /// CmdLineDescSource1 through CmdLineDescSource5 are five fixed keys with no indexed
        /// access, so adding a sixth needs both a new resource entry and a new property.
        /// </summary>
        public static string CmdLineDescSource1 {
            get {
                return ResourceManager.GetString("CmdLineDescSource1", resourceCulture);
            }
        }
        
        public static string CmdLineDescSource2 {
            get {
                return ResourceManager.GetString("CmdLineDescSource2", resourceCulture);
            }
        }
        
        public static string CmdLineDescSource3 {
            get {
                return ResourceManager.GetString("CmdLineDescSource3", resourceCulture);
            }
        }
        
        public static string CmdLineDescSource4 {
            get {
                return ResourceManager.GetString("CmdLineDescSource4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of the numbered source keys; a number beyond 5 has no property here.
        /// </summary>
        public static string CmdLineDescSource5 {
            get {
                return ResourceManager.GetString("CmdLineDescSource5", resourceCulture);
            }
        }
        
        public static string CmdLineEmptyParameter {
            get {
                return ResourceManager.GetString("CmdLineEmptyParameter", resourceCulture);
            }
        }
        
        public static string CmdLineForbiddenSyncToBackup {
            get {
                return ResourceManager.GetString("CmdLineForbiddenSyncToBackup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as spelled here, so the resource entry must carry the same
        /// spelling.
        /// </summary>
        public static string CmdLineForbiddenSyncToSnaphot {
            get {
                return ResourceManager.GetString("CmdLineForbiddenSyncToSnaphot", resourceCulture);
            }
        }
        
        public static string CmdLineHelpDataCompare {
            get {
                return ResourceManager.GetString("CmdLineHelpDataCompare", resourceCulture);
            }
        }
        
        public static string CmdLineHelpSchemaCompare {
            get {
                return ResourceManager.GetString("CmdLineHelpSchemaCompare", resourceCulture);
            }
        }
        
        public static string CmdLineHelpSync {
            get {
                return ResourceManager.GetString("CmdLineHelpSync", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two neighbouring keys, CmdLineInvalidArgument and CmdLineInvalidArgumentParameter,
        /// resolve independently even though one name contains the other.
        /// </summary>
        public static string CmdLineInvalidArgument {
            get {
                return ResourceManager.GetString("CmdLineInvalidArgument", resourceCulture);
            }
        }
        
        public static string CmdLineInvalidArgumentParameter {
            get {
                return ResourceManager.GetString("CmdLineInvalidArgumentParameter", resourceCulture);
            }
        }
        
        public static string CmdLineInvalidConnection {
            get {
                return ResourceManager.GetString("CmdLineInvalidConnection", resourceCulture);
            }
        }
        
        public static string CmdLineInvalidFormat {
            get {
                return ResourceManager.GetString("CmdLineInvalidFormat", resourceCulture);
            }
        }
        
        public static string CmdLineInvalidReportFormat {
            get {
                return ResourceManager.GetString("CmdLineInvalidReportFormat", resourceCulture);
            }
        }
        
        public static string CmdLineInvalidVersionControlAlias {
            get {
                return ResourceManager.GetString("CmdLineInvalidVersionControlAlias", resourceCulture);
            }
        }
        
        public static string CmdLineLacksParameter {
            get {
                return ResourceManager.GetString("CmdLineLacksParameter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed upper and lower case letters in this key are significant because matching is
        /// case-sensitive.
        /// </summary>
        public static string CmdLineNoParametesrSWitch {
            get {
                return ResourceManager.GetString("CmdLineNoParametesrSWitch", resourceCulture);
            }
        }
        
        public static string CmdLineNoProviderSpecified {
            get {
                return ResourceManager.GetString("CmdLineNoProviderSpecified", resourceCulture);
            }
        }
        
        public static string CmdLineOptionFullOrShortName {
            get {
                return ResourceManager.GetString("CmdLineOptionFullOrShortName", resourceCulture);
            }
        }
        
        public static string CmdLineOptionIgnoredForBackup {
            get {
                return ResourceManager.GetString("CmdLineOptionIgnoredForBackup", resourceCulture);
            }
        }
        
        public static string CmdLineOptionIgnoredForDataComparisonReport {
            get {
                return ResourceManager.GetString("CmdLineOptionIgnoredForDataComparisonReport", resourceCulture);
            }
        }
        
        public static string CmdLineOptionIgnoredForSchemaComparisonReport {
            get {
                return ResourceManager.GetString("CmdLineOptionIgnoredForSchemaComparisonReport", resourceCulture);
            }
        }
        
        public static string CmdLinePath {
            get {
                return ResourceManager.GetString("CmdLinePath", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is static and stateless apart from the shared manager and culture, so
        /// reading it from several threads performs independent lookups.
        /// </summary>
        public static string CmdLineProviderPasswordMessage {
            get {
                return ResourceManager.GetString("CmdLineProviderPasswordMessage", resourceCulture);
            }
        }
        
        public static string CmdLineRecords {
            get {
                return ResourceManager.GetString("CmdLineRecords", resourceCulture);
            }
        }
        
        public static string CmdLineReportComparisonSettingsIgnored {
            get {
                return ResourceManager.GetString("CmdLineReportComparisonSettingsIgnored", resourceCulture);
            }
        }
        
        public static string CmdLineRepository {
            get {
                return ResourceManager.GetString("CmdLineRepository", resourceCulture);
            }
        }
        
        public static string CmdLineRevision {
            get {
                return ResourceManager.GetString("CmdLineRevision", resourceCulture);
            }
        }
        
        public static string CmdLineServer {
            get {
                return ResourceManager.GetString("CmdLineServer", resourceCulture);
            }
        }
        
        public static string CmdLineServerVersion {
            get {
                return ResourceManager.GetString("CmdLineServerVersion", resourceCulture);
            }
        }
        
        public static string CmdLineSnapshotArgument {
            get {
                return ResourceManager.GetString("CmdLineSnapshotArgument", resourceCulture);
            }
        }
        
        public static string CmdLineSnapshotFilePath {
            get {
                return ResourceManager.GetString("CmdLineSnapshotFilePath", resourceCulture);
            }
        }
        
        public static string CmdLineSource {
            get {
                return ResourceManager.GetString("CmdLineSource", resourceCulture);
            }
        }
        
        public static string CmdLineSyncOptionWarning {
            get {
                return ResourceManager.GetString("CmdLineSyncOptionWarning", resourceCulture);
            }
        }
        
        public static string CmdLineTarget {
            get {
                return ResourceManager.GetString("CmdLineTarget", resourceCulture);
            }
        }
        
        public static string CmdLineTrial {
            get {
                return ResourceManager.GetString("CmdLineTrial", resourceCulture);
            }
        }
        
        public static string CmdLineType {
            get {
                return ResourceManager.GetString("CmdLineType", resourceCulture);
            }
        }
        
        public static string CmdLineVersionControlAlias {
            get {
                return ResourceManager.GetString("CmdLineVersionControlAlias", resourceCulture);
            }
        }
        
        /// <summary>
        /// Casing inside this key, as in Notsupported, is part of the match.
        /// </summary>
        public static string CmdLineVersionControlIsNotsupported {
            get {
                return ResourceManager.GetString("CmdLineVersionControlIsNotsupported", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UI command text keys from here onward follow the same CmdText and CmdToolTip
        /// pairing, each a separate lookup.
        /// </summary>
        public static string CollapseAllCmdText {
            get {
                return ResourceManager.GetString("CollapseAllCmdText", resourceCulture);
            }
        }
        
        public static string CollapseAllCmdToolTip {
            get {
                return ResourceManager.GetString("CollapseAllCmdToolTip", resourceCulture);
            }
        }
        
        public static string ColumnExcludedFromComparison {
            get {
                return ResourceManager.GetString("ColumnExcludedFromComparison", resourceCulture);
            }
        }
        
        public static string ColumnName {
            get {
                return ResourceManager.GetString("ColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key ending in Format is still read as plain text here; no arguments are applied by
        /// this class.
        /// </summary>
        public static string ColumnsInComparisonFormat {
            get {
                return ResourceManager.GetString("ColumnsInComparisonFormat", resourceCulture);
            }
        }
        
        public static string CommitTransaction {
            get {
                return ResourceManager.GetString("CommitTransaction", resourceCulture);
            }
        }
        
        public static string CommitTransactionDescription {
            get {
                return ResourceManager.GetString("CommitTransactionDescription", resourceCulture);
            }
        }
        
        public static string CompareInfoMessage {
            get {
                return ResourceManager.GetString("CompareInfoMessage", resourceCulture);
            }
        }
        
        public static string CompareInfoStatusFailed {
            get {
                return ResourceManager.GetString("CompareInfoStatusFailed", resourceCulture);
            }
        }
        
        public static string CompareInfoStatusSucceeded {
            get {
                return ResourceManager.GetString("CompareInfoStatusSucceeded", resourceCulture);
            }
        }
        
        public static string CompareStatus {
            get {
                return ResourceManager.GetString("CompareStatus", resourceCulture);
            }
        }
        
        public static string CompareSummary {
            get {
                return ResourceManager.GetString("CompareSummary", resourceCulture);
            }
        }
        
        public static string CompareWorkingFolderNotAllowed {
            get {
                return ResourceManager.GetString("CompareWorkingFolderNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore is part of the key itself, so the resource entry name must contain it at
        /// the same position.
        /// </summary>
        public static string Comparison_CategoryMappingOptions {
            get {
                return ResourceManager.GetString("Comparison_CategoryMappingOptions", resourceCulture);
            }
        }
        
        public static string Comparison_CategoryMappingOptionsDescription {
            get {
                return ResourceManager.GetString("Comparison_CategoryMappingOptionsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is matched exactly as spelled, including its letter sequence, so the resource
        /// entry must use the same spelling.
        /// </summary>
        public static string Comparison_EmptyDatabseName {
            get {
                return ResourceManager.GetString("Comparison_EmptyDatabseName", resourceCulture);
            }
        }
        
        public static string Comparison_InvalidCustomQuery {
            get {
                return ResourceManager.GetString("Comparison_InvalidCustomQuery", resourceCulture);
            }
        }
        
        public static string Comparison_InvalidDbStatus {
            get {
                return ResourceManager.GetString("Comparison_InvalidDbStatus", resourceCulture);
            }
        }
        
        public static string Comparison_NoColumnsSimple {
            get {
                return ResourceManager.GetString("Comparison_NoColumnsSimple", resourceCulture);
            }
        }
        
        public static string Comparison_NoKey {
            get {
                return ResourceManager.GetString("Comparison_NoKey", resourceCulture);
            }
        }
        
        public static string Comparison_ProjectModified {
            get {
                return ResourceManager.GetString("Comparison_ProjectModified", resourceCulture);
            }
        }
        
        public static string Comparison_StartText {
            get {
                return ResourceManager.GetString("Comparison_StartText", resourceCulture);
            }
        }
        
        public static string ComparisonCancelMessage {
            get {
                return ResourceManager.GetString("ComparisonCancelMessage", resourceCulture);
            }
        }
        
        public static string ComparisonColumnCompatible {
            get {
                return ResourceManager.GetString("ComparisonColumnCompatible", resourceCulture);
            }
        }
        
        public static string ComparisonColumnUnmapped {
            get {
                return ResourceManager.GetString("ComparisonColumnUnmapped", resourceCulture);
            }
        }
        
        public static string ComparisonComparisonFailed {
            get {
                return ResourceManager.GetString("ComparisonComparisonFailed", resourceCulture);
            }
        }
        
        public static string ComparisonCriticalErrorMessageFormat {
            get {
                return ResourceManager.GetString("ComparisonCriticalErrorMessageFormat", resourceCulture);
            }
        }
        
        public static string ComparisonDescribeErrorQuestion {
            get {
                return ResourceManager.GetString("ComparisonDescribeErrorQuestion", resourceCulture);
            }
        }
        
        public static string ComparisonDocument_AskStopOperation {
            get {
                return ResourceManager.GetString("ComparisonDocument_AskStopOperation", resourceCulture);
            }
        }
        
        /// <summary>
        /// LinkText1, LinkText2 and LinkText3 are three fixed entries; this class offers no indexed
        /// access to them.
        /// </summary>
        public static string ComparisonDocument_LinkText1 {
            get {
                return ResourceManager.GetString("ComparisonDocument_LinkText1", resourceCulture);
            }
        }
        
        public static string ComparisonDocument_LinkText2 {
            get {
                return ResourceManager.GetString("ComparisonDocument_LinkText2", resourceCulture);
            }
        }
        
        public static string ComparisonDocument_LinkText3 {
            get {
                return ResourceManager.GetString("ComparisonDocument_LinkText3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used literally as written; a resource entry named differently does not match.
        /// </summary>
        public static string ComparisonDocumentCannotBeReaden {
            get {
                return ResourceManager.GetString("ComparisonDocumentCannotBeReaden", resourceCulture);
            }
        }
        
        public static string ComparisonDocumentMenu {
            get {
                return ResourceManager.GetString("ComparisonDocumentMenu", resourceCulture);
            }
        }
        
        public static string ComparisonDocumentNotLoaded {
            get {
                return ResourceManager.GetString("ComparisonDocumentNotLoaded", resourceCulture);
            }
        }
        
        public static string ComparisonDocumentOldFormat {
            get {
                return ResourceManager.GetString("ComparisonDocumentOldFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Source and target variants of the edit commands are four separate keys with their
        /// tooltips, eight lookups in all, each falling back on its own.
        /// </summary>
        public static string ComparisonEditProjectSourceItemCmdText {
            get {
                return ResourceManager.GetString("ComparisonEditProjectSourceItemCmdText", resourceCulture);
            }
        }
        
        public static string ComparisonEditProjectSourceItemCmdToolTip {
            get {
                return ResourceManager.GetString("ComparisonEditProjectSourceItemCmdToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonEditProjectTargetItemCmdText {
            get {
                return ResourceManager.GetString("ComparisonEditProjectTargetItemCmdText", resourceCulture);
            }
        }
        
        public static string ComparisonEditProjectTargetItemCmdToolTip {
            get {
                return ResourceManager.GetString("ComparisonEditProjectTargetItemCmdToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonEditSourceObjectCmdText {
            get {
                return ResourceManager.GetString("ComparisonEditSourceObjectCmdText", resourceCulture);
            }
        }
        
        public static string ComparisonEditSourceObjectCmdToolTip {
            get {
                return ResourceManager.GetString("ComparisonEditSourceObjectCmdToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonEditTargetObjectCmdText {
            get {
                return ResourceManager.GetString("ComparisonEditTargetObjectCmdText", resourceCulture);
            }
        }
        
        public static string ComparisonEditTargetObjectCmdToolTip {
            get {
                return ResourceManager.GetString("ComparisonEditTargetObjectCmdToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonErrorMessageFormat {
            get {
                return ResourceManager.GetString("ComparisonErrorMessageFormat", resourceCulture);
            }
        }
        
        public static string ComparisonErrorQuestion {
            get {
                return ResourceManager.GetString("ComparisonErrorQuestion", resourceCulture);
            }
        }
        
        public static string ComparisonErrorQuestionRetry {
            get {
                return ResourceManager.GetString("ComparisonErrorQuestionRetry", resourceCulture);
            }
        }
        
        public static string ComparisonGroupByCmdText {
            get {
                return ResourceManager.GetString("ComparisonGroupByCmdText", resourceCulture);
            }
        }
        
        public static string ComparisonGroupByCmdToolTip {
            get {
                return ResourceManager.GetString("ComparisonGroupByCmdToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonIdentical {
            get {
                return ResourceManager.GetString("ComparisonIdentical", resourceCulture);
            }
        }
        
        public static string ComparisonKeyColumnToolTip {
            get {
                return ResourceManager.GetString("ComparisonKeyColumnToolTip", resourceCulture);
            }
        }
        
        public static string ComparisonLoadingFailed {
            get {
                return ResourceManager.GetString("ComparisonLoadingFailed", resourceCulture);
            }
        }
        
        public static string ComparisonNewSchemaSnapshotCaption {
            get {
                return ResourceManager.GetString("ComparisonNewSchemaSnapshotCaption", resourceCulture);
            }
        }
        
        public static string ComparisonOfTwoProjectsIsNotSupported {
            get {
                return ResourceManager.GetString("ComparisonOfTwoProjectsIsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ComparisonOperation keys use an underscore separator, while
        /// ComparisonOperationOutput keys add a second word before it; each name is matched whole.
        /// </summary>
        public static string ComparisonOperation_Comparing {
            get {
                return ResourceManager.GetString("ComparisonOperation_Comparing", resourceCulture);
            }
        }
        
        public static string ComparisonOperation_Describing {
            get {
                return ResourceManager.GetString("ComparisonOperation_Describing", resourceCulture);
            }
        }
        
        public static string ComparisonOperation_Fail {
            get {
                return ResourceManager.GetString("ComparisonOperation_Fail", resourceCulture);
            }
        }
        
        public static string ComparisonOperation_Mapping {
            get {
                return ResourceManager.GetString("ComparisonOperation_Mapping", resourceCulture);
            }
        }
        
        public static string ComparisonOperation_Success {
            get {
                return ResourceManager.GetString("ComparisonOperation_Success", resourceCulture);
            }
        }
        
        public static string ComparisonOperationOutput_Describing {
            get {
                return ResourceManager.GetString("ComparisonOperationOutput_Describing", resourceCulture);
            }
        }
        
        public static string ComparisonOperationOutput_Mapping {
            get {
                return ResourceManager.GetString("ComparisonOperationOutput_Mapping", resourceCulture);
            }
        }
        
        public static string ComparisonReportGenerateSuccess {
            get {
                return ResourceManager.GetString("ComparisonReportGenerateSuccess", resourceCulture);
            }
        }
        
        public static string ComparisonReportNotSupported {
            get {
                return ResourceManager.GetString("ComparisonReportNotSupported", resourceCulture);
            }
        }
        
        public static string ComparisonSource {
            get {
                return ResourceManager.GetString("ComparisonSource", resourceCulture);
            }
        }
        
        public static string ComparisonSourceTargetPageCaption {
            get {
                return ResourceManager.GetString("ComparisonSourceTargetPageCaption", resourceCulture);
            }
        }
        
        public static string ComparisonSourceTargetPageDescription {
            get {
                return ResourceManager.GetString("ComparisonSourceTargetPageDescription", resourceCulture);
            }
        }
        
        public static string ComparisonSummary {
            get {
                return ResourceManager.GetString("ComparisonSummary", resourceCulture);
            }
        }
        
        public static string ComparisonSyncChangeFile {
            get {
                return ResourceManager.GetString("ComparisonSyncChangeFile", resourceCulture);
            }
        }
        
        public static string ComparisonSyncComplete {
            get {
                return ResourceManager.GetString("ComparisonSyncComplete", resourceCulture);
            }
        }
        
        public static string ComparisonSyncCreateFile {
            get {
                return ResourceManager.GetString("ComparisonSyncCreateFile", resourceCulture);
            }
        }
        
        public static string ComparisonSyncDeleteFile {
            get {
                return ResourceManager.GetString("ComparisonSyncDeleteFile", resourceCulture);
            }
        }
        
        public static string ComparisonSyncDone {
            get {
                return ResourceManager.GetString("ComparisonSyncDone", resourceCulture);
            }
        }
        
        public static string ComparisonSyncFailed {
            get {
                return ResourceManager.GetString("ComparisonSyncFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written, with no stemming or fuzzy matching.
        /// </summary>
        public static string ComparisonSynchCancelMessage {
            get {
                return ResourceManager.GetString("ComparisonSynchCancelMessage", resourceCulture);
            }
        }
        
        public static string ComparisonSynchronizeStarted {
            get {
                return ResourceManager.GetString("ComparisonSynchronizeStarted", resourceCulture);
            }
        }
        
        public static string ComparisonTarget {
            get {
                return ResourceManager.GetString("ComparisonTarget", resourceCulture);
            }
        }
        
        public static string ComparisonViewColumnTextFormat {
            get {
                return ResourceManager.GetString("ComparisonViewColumnTextFormat", resourceCulture);
            }
        }
        
        public static string ComparisonViewIdenticalColumnTextFormat {
            get {
                return ResourceManager.GetString("ComparisonViewIdenticalColumnTextFormat", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteFolderContent {
            get {
                return ResourceManager.GetString("ConfirmDeleteFolderContent", resourceCulture);
            }
        }
        
        public static string ConflictRecords {
            get {
                return ResourceManager.GetString("ConflictRecords", resourceCulture);
            }
        }
        
        public static string ConflictSourceRecords {
            get {
                return ResourceManager.GetString("ConflictSourceRecords", resourceCulture);
            }
        }
        
        public static string ConflictTargetRecords {
            get {
                return ResourceManager.GetString("ConflictTargetRecords", resourceCulture);
            }
        }
        
        public static string CreateFile {
            get {
                return ResourceManager.GetString("CreateFile", resourceCulture);
            }
        }
        
        public static string CreateScriptsFolderBrowseDescription {
            get {
                return ResourceManager.GetString("CreateScriptsFolderBrowseDescription", resourceCulture);
            }
        }
        
        public static string CustomObjectMappingForm_SourceObject {
            get {
                return ResourceManager.GetString("CustomObjectMappingForm_SourceObject", resourceCulture);
            }
        }
        
        public static string CustomObjectMappingForm_SourceObjects {
            get {
                return ResourceManager.GetString("CustomObjectMappingForm_SourceObjects", resourceCulture);
            }
        }
        
        public static string CustomObjectMappingForm_TargetObject {
            get {
                return ResourceManager.GetString("CustomObjectMappingForm_TargetObject", resourceCulture);
            }
        }
        
        public static string CustomObjectMappingForm_TargetObjects {
            get {
                return ResourceManager.GetString("CustomObjectMappingForm_TargetObjects", resourceCulture);
            }
        }
        
        public static string CustomQuery {
            get {
                return ResourceManager.GetString("CustomQuery", resourceCulture);
            }
        }
        
        public static string CustomQuery_BothValidated {
            get {
                return ResourceManager.GetString("CustomQuery_BothValidated", resourceCulture);
            }
        }
        
        public static string CustomQuery_QuerySourceInvalid {
            get {
                return ResourceManager.GetString("CustomQuery_QuerySourceInvalid", resourceCulture);
            }
        }
        
        public static string CustomQuery_QueryTargetInvalid {
            get {
                return ResourceManager.GetString("CustomQuery_QueryTargetInvalid", resourceCulture);
            }
        }
        
        public static string CustomQuery_UniqueColumnsWarning {
            get {
                return ResourceManager.GetString("CustomQuery_UniqueColumnsWarning", resourceCulture);
            }
        }
        
        public static string CustomQuery_Validated {
            get {
                return ResourceManager.GetString("CustomQuery_Validated", resourceCulture);
            }
        }
        
        public static string CustomQueryNameIsInUse {
            get {
                return ResourceManager.GetString("CustomQueryNameIsInUse", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DatabaseComparison keys below are distinct from the DataComparison keys further on;
        /// the extra letters make them different entries.
        /// </summary>
        public static string DatabaseComparison_StatusDescribe {
            get {
                return ResourceManager.GetString("DatabaseComparison_StatusDescribe", resourceCulture);
            }
        }
        
        public static string DatabaseComparison_StatusSynchronization {
            get {
                return ResourceManager.GetString("DatabaseComparison_StatusSynchronization", resourceCulture);
            }
        }
        
        public static string DatabaseComparisonMappingPage_ColumnObjectName {
            get {
                return ResourceManager.GetString("DatabaseComparisonMappingPage_ColumnObjectName", resourceCulture);
            }
        }
        
        public static string DatabaseComparisonMappingPage_ColumnsInComparison {
            get {
                return ResourceManager.GetString("DatabaseComparisonMappingPage_ColumnsInComparison", resourceCulture);
            }
        }
        
        /// <summary>
        /// DatabaseSynchronization and DataSynchronization page keys are separate sets; a change to
        /// one set of resource entries does not affect the other.
        /// </summary>
        public static string DatabaseSynchronizationGeneralPage_Description {
            get {
                return ResourceManager.GetString("DatabaseSynchronizationGeneralPage_Description", resourceCulture);
            }
        }
        
        public static string DatabaseSynchronizationOutputPage_Description {
            get {
                return ResourceManager.GetString("DatabaseSynchronizationOutputPage_Description", resourceCulture);
            }
        }
        
        public static string DatabaseSynchronizationSummaryPage_Caption {
            get {
                return ResourceManager.GetString("DatabaseSynchronizationSummaryPage_Caption", resourceCulture);
            }
        }
        
        public static string DatabaseSynchronizationSummaryPage_Description {
            get {
                return ResourceManager.GetString("DatabaseSynchronizationSummaryPage_Description", resourceCulture);
            }
        }
        
        public static string DatabaseSynchronizationWizardActionText {
            get {
                return ResourceManager.GetString("DatabaseSynchronizationWizardActionText", resourceCulture);
            }
        }
        
        public static string DatabaseSyncOutputPage_AddToVersionControlText {
            get {
                return ResourceManager.GetString("DatabaseSyncOutputPage_AddToVersionControlText", resourceCulture);
            }
        }
        
        public static string DatabaseSyncOutputPage_CommitToVersionControlText {
            get {
                return ResourceManager.GetString("DatabaseSyncOutputPage_CommitToVersionControlText", resourceCulture);
            }
        }
        
        public static string DatabaseSyncOutputPage_OverwriteFileText {
            get {
                return ResourceManager.GetString("DatabaseSyncOutputPage_OverwriteFileText", resourceCulture);
            }
        }
        
        public static string DatabaseSyncOutputPage_OverwriteSnapshot {
            get {
                return ResourceManager.GetString("DatabaseSyncOutputPage_OverwriteSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hint and ToolTip suffixes are only parts of key names; the getter treats every entry the
        /// same way.
        /// </summary>
        public static string DataCompareArrowButtonHint {
            get {
                return ResourceManager.GetString("DataCompareArrowButtonHint", resourceCulture);
            }
        }
        
        public static string DataCompareToolWindowCmdToolTip {
            get {
                return ResourceManager.GetString("DataCompareToolWindowCmdToolTip", resourceCulture);
            }
        }
        
        public static string DataCompareTopPanelSection {
            get {
                return ResourceManager.GetString("DataCompareTopPanelSection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DataComparison keys begin here; an underscore divides each name into a prefix and a
        /// part after it, and both are matched literally.
        /// </summary>
        public static string DataComparison_CategoryComparisonOptions {
            get {
                return ResourceManager.GetString("DataComparison_CategoryComparisonOptions", resourceCulture);
            }
        }
        
        public static string DataComparison_CategoryComparisonOptionsDescription {
            get {
                return ResourceManager.GetString("DataComparison_CategoryComparisonOptionsDescription", resourceCulture);
            }
        }
        
        public static string DataComparison_CategoryDisplayOptions {
            get {
                return ResourceManager.GetString("DataComparison_CategoryDisplayOptions", resourceCulture);
            }
        }
        
        public static string DataComparison_CategoryDisplayOptionsDescription {
            get {
                return ResourceManager.GetString("DataComparison_CategoryDisplayOptionsDescription", resourceCulture);
            }
        }
        
        public static string DataComparison_ConnectionsEncodingWarning {
            get {
                return ResourceManager.GetString("DataComparison_ConnectionsEncodingWarning", resourceCulture);
            }
        }
        
        public static string DataComparison_Done {
            get {
                return ResourceManager.GetString("DataComparison_Done", resourceCulture);
            }
        }
        
        public static string DataComparison_NoObjectsToCompare {
            get {
                return ResourceManager.GetString("DataComparison_NoObjectsToCompare", resourceCulture);
            }
        }
        
        public static string DataComparison_Started {
            get {
                return ResourceManager.GetString("DataComparison_Started", resourceCulture);
            }
        }
        
        public static string DataComparison_StatusBeginning {
            get {
                return ResourceManager.GetString("DataComparison_StatusBeginning", resourceCulture);
            }
        }
        
        public static string DataComparison_StatusCompare {
            get {
                return ResourceManager.GetString("DataComparison_StatusCompare", resourceCulture);
            }
        }
        
        public static string DataComparison_StatusMapping {
            get {
                return ResourceManager.GetString("DataComparison_StatusMapping", resourceCulture);
            }
        }
        
        public static string DataComparisonCantSynchronize {
            get {
                return ResourceManager.GetString("DataComparisonCantSynchronize", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains two consecutive underscores, and both must appear in the resource
        /// entry for the lookup to succeed.
        /// </summary>
        public static string DataComparisonMappingPage__UnmappedObjects {
            get {
                return ResourceManager.GetString("DataComparisonMappingPage__UnmappedObjects", resourceCulture);
            }
        }
        
        public static string DataComparisonMappingPage_Caption {
            get {
                return ResourceManager.GetString("DataComparisonMappingPage_Caption", resourceCulture);
            }
        }
        
        public static string DataComparisonMappingPage_Description {
            get {
                return ResourceManager.GetString("DataComparisonMappingPage_Description", resourceCulture);
            }
        }
        
        public static string DataComparisonMappingPage_RestoreDefaultMapping {
            get {
                return ResourceManager.GetString("DataComparisonMappingPage_RestoreDefaultMapping", resourceCulture);
            }
        }
        
        public static string DataComparisonMappingPage_UnmapCustomQuery {
            get {
                return ResourceManager.GetString("DataComparisonMappingPage_UnmapCustomQuery", resourceCulture);
            }
        }
        
        public static string DataComparisonNewCmdText {
            get {
                return ResourceManager.GetString("DataComparisonNewCmdText", resourceCulture);
            }
        }
        
        public static string DataComparisonNewCmdTooltip {
            get {
                return ResourceManager.GetString("DataComparisonNewCmdTooltip", resourceCulture);
            }
        }
        
        public static string DataComparisonNoObjects {
            get {
                return ResourceManager.GetString("DataComparisonNoObjects", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DataComparisonOption keys give short labels; the matching DataComparisonOptionDesc
        /// keys further down are separate entries, so a missing description returns null while its
        /// label still resolves.
        /// </summary>
        public static string DataComparisonOption_CheckDifferent {
            get {
                return ResourceManager.GetString("DataComparisonOption_CheckDifferent", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_CheckIdentical {
            get {
                return ResourceManager.GetString("DataComparisonOption_CheckIdentical", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_CheckOnlyInSource {
            get {
                return ResourceManager.GetString("DataComparisonOption_CheckOnlyInSource", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_CheckOnlyInTarget {
            get {
                return ResourceManager.GetString("DataComparisonOption_CheckOnlyInTarget", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_ColumnsMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_ColumnsMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_CompareTables {
            get {
                return ResourceManager.GetString("DataComparisonOption_CompareTables", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_CompareViews {
            get {
                return ResourceManager.GetString("DataComparisonOption_CompareViews", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_ExcludeObjectsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_ExcludeObjectsByMask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mask, MaskExpression and ByMask variants are three different keys for closely related
        /// names; each must exist on its own.
        /// </summary>
        public static string DataComparisonOption_ExcludeObjectsByMaskExpression {
            get {
                return ResourceManager.GetString("DataComparisonOption_ExcludeObjectsByMaskExpression", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_ExcludeObjectsMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_ExcludeObjectsMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreBlobColumns {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreBlobColumns", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreCase {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreCase", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreColumnsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreColumnsByMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreColumnsByMaskExpression {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreColumnsByMaskExpression", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreComputedColumns {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreComputedColumns", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreEndOfLine {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreEndOfLine", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreTime {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreTime", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IgnoreTrailingSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreTrailingSpaces", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IncludeObjectsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_IncludeObjectsByMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IncludeObjectsByMaskExpression {
            get {
                return ResourceManager.GetString("DataComparisonOption_IncludeObjectsByMaskExpression", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IncludeObjectsMask {
            get {
                return ResourceManager.GetString("DataComparisonOption_IncludeObjectsMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_IsEmptyStringEqualsNull {
            get {
                return ResourceManager.GetString("DataComparisonOption_IsEmptyStringEqualsNull", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_MappingIgnoreCase {
            get {
                return ResourceManager.GetString("DataComparisonOption_MappingIgnoreCase", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_MappingIgnoreSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOption_MappingIgnoreSpaces", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_MappingIgnoreUnderscores {
            get {
                return ResourceManager.GetString("DataComparisonOption_MappingIgnoreUnderscores", resourceCulture);
            }
        }
        
        public static string DataComparisonOption_RoundFloatTypes {
            get {
                return ResourceManager.GetString("DataComparisonOption_RoundFloatTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// RoundFloatTypes and RoundFloatTypesUpTo are separate entries even though one name
        /// extends the other.
        /// </summary>
        public static string DataComparisonOption_RoundFloatTypesUpTo {
            get {
                return ResourceManager.GetString("DataComparisonOption_RoundFloatTypesUpTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the description keys that mirror the option labels above, one lookup per key.
        /// </summary>
        public static string DataComparisonOptionDesc_CheckDifferent {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CheckDifferent", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_CheckIdentical {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CheckIdentical", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_CheckOnlyInSource {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CheckOnlyInSource", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_CheckOnlyInTarget {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CheckOnlyInTarget", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_CompareTables {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CompareTables", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_CompareViews {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CompareViews", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_ExcludeObjectsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_ExcludeObjectsByMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreBlobColumns {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreBlobColumns", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreColumnsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreColumnsByMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreComputedColumns {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreComputedColumns", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreEndOfLine {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreEndOfLine", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreTime {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreTime", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IgnoreTrailingSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreTrailingSpaces", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IncludeObjectsByMask {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IncludeObjectsByMask", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_IsEmptyStringEqualsNull {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IsEmptyStringEqualsNull", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_MappingIgnoreCase {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_MappingIgnoreCase", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_MappingIgnoreSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_MappingIgnoreSpaces", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_MappingIgnoreUnderscores {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_MappingIgnoreUnderscores", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionDesc_RoundFloatTypes {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_RoundFloatTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Page caption and description keys come in pairs, each read independently through the
        /// shared manager.
        /// </summary>
        public static string DataComparisonOptionsPage_Caption {
            get {
                return ResourceManager.GetString("DataComparisonOptionsPage_Caption", resourceCulture);
            }
        }
        
        public static string DataComparisonOptionsPage_Description {
            get {
                return ResourceManager.GetString("DataComparisonOptionsPage_Description", resourceCulture);
            }
        }
        
        public static string DataComparisonWizard_Proceed {
            get {
                return ResourceManager.GetString("DataComparisonWizard_Proceed", resourceCulture);
            }
        }
        
        public static string DataSourceExportForm_ScriptSnapshot_Text {
            get {
                return ResourceManager.GetString("DataSourceExportForm_ScriptSnapshot_Text", resourceCulture);
            }
        }
        
        public static string DataSourceExportForm_Snapshot_Text {
            get {
                return ResourceManager.GetString("DataSourceExportForm_Snapshot_Text", resourceCulture);
            }
        }
        
        public static string DataSummaryChanges_Text {
            get {
                return ResourceManager.GetString("DataSummaryChanges_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DataSynchronization keys begin here; like the rest, each is looked up per read with
        /// the current resourceCulture.
        /// </summary>
        public static string DataSynchronization {
            get {
                return ResourceManager.GetString("DataSynchronization", resourceCulture);
            }
        }
        
        public static string DataSynchronization_CategoryComparisonOptions {
            get {
                return ResourceManager.GetString("DataSynchronization_CategoryComparisonOptions", resourceCulture);
            }
        }
        
        public static string DataSynchronization_CategoryComparisonOptionsDescription {
            get {
                return ResourceManager.GetString("DataSynchronization_CategoryComparisonOptionsDescription", resourceCulture);
            }
        }
        
        public static string DataSynchronizationError_NoStoragePath {
            get {
                return ResourceManager.GetString("DataSynchronizationError_NoStoragePath", resourceCulture);
            }
        }
        
        public static string DataSynchronizationFileName {
            get {
                return ResourceManager.GetString("DataSynchronizationFileName", resourceCulture);
            }
        }
        
        public static string DataSynchronizationGeneralPage_Description {
            get {
                return ResourceManager.GetString("DataSynchronizationGeneralPage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// BackupExtension and BackupExtensionName are two distinct keys with a shared stem.
        /// </summary>
        public static string DataSynchronizationOption_BackupExtension {
            get {
                return ResourceManager.GetString("DataSynchronizationOption_BackupExtension", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOption_BackupExtensionName {
            get {
                return ResourceManager.GetString("DataSynchronizationOption_BackupExtensionName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OptionDesc keys in this block pair with the DataSynchronizationOptions keys below by
        /// name only; nothing in this class links a description to its option.
        /// </summary>
        public static string DataSynchronizationOptionDesc_AffectedFileReadOnly {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_AffectedFileReadOnly", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_BackupDatabase {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_BackupDatabase", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_BackupExtension {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_BackupExtension", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_BulkInsert {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_BulkInsert", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_CheckConcurrencyUpdates {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_CheckConcurrencyUpdates", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_CommitPageLength {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_CommitPageLength", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_CreateBackupFolder {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_CreateBackupFolder", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DisableDdlTriggers {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DisableDdlTriggers", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DisableDmlTriggers {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DisableDmlTriggers", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DisableForeignKeys {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DisableForeignKeys", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DropCheckConstraints {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DropCheckConstraints", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DropCreateOnly {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DropCreateOnly", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_DropKeys {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DropKeys", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_ExcludeComments {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_ExcludeComments", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_ExecuteAsSingleTransaction {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_ExecuteAsSingleTransaction", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_SynchronizeViaFiles {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_SynchronizeViaFiles", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionDesc_UseCommitMode {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_UseCommitMode", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionEditText_SynchronizeViaFiles {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionEditText_SynchronizeViaFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural Options here differs from the singular Option used a few properties above,
        /// and the two spellings name different entries.
        /// </summary>
        public static string DataSynchronizationOptions_AffectedFileReadOnly {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_AffectedFileReadOnly", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_AffectedFileReadOnlyWarning {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_AffectedFileReadOnlyWarning", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_BackupDatabase {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_BackupDatabase", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_BackupPath {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_BackupPath", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_BulkInsert {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_BulkInsert", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_CheckConcurrencyUpdates {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_CheckConcurrencyUpdates", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_CreateBackupFolder {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_CreateBackupFolder", resourceCulture);
            }
        }
        
        /// <summary>
        /// Trigger is singular in these keys, while the description keys above use the plural
        /// Triggers; each spelling must match its own resource entry.
        /// </summary>
        public static string DataSynchronizationOptions_DisableDdlTrigger {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DisableDdlTrigger", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_DisableDmlTrigger {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DisableDmlTrigger", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_DisableForeignKeys {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DisableForeignKeys", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_DropCheckConstraints {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DropCheckConstraints", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_DropCreateOnly {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DropCreateOnly", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_DropKeys {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DropKeys", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_ExcludeComments {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_ExcludeComments", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_ExecuteAsSingleTransaction {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_ExecuteAsSingleTransaction", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_IncludePrintComments {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_IncludePrintComments", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_IncludePrintCommentsDesc {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_IncludePrintCommentsDesc", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_SyncLobsViaFiles {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_SyncLobsViaFiles", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_SyncLobsViaFilesExpression {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_SyncLobsViaFilesExpression", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptions_UseSchemaNamePrefix {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_UseSchemaNamePrefix", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOptionsPage_Description {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionsPage_Description", resourceCulture);
            }
        }
        
        public static string DataSynchronizationOutputPage_Description {
            get {
                return ResourceManager.GetString("DataSynchronizationOutputPage_Description", resourceCulture);
            }
        }
        
        public static string DataSynchronizationSummaryPage_Caption {
            get {
                return ResourceManager.GetString("DataSynchronizationSummaryPage_Caption", resourceCulture);
            }
        }
        
        public static string DataSynchronizationSummaryPage_Description {
            get {
                return ResourceManager.GetString("DataSynchronizationSummaryPage_Description", resourceCulture);
            }
        }
        
        public static string DataSynchronizationWizardCaption {
            get {
                return ResourceManager.GetString("DataSynchronizationWizardCaption", resourceCulture);
            }
        }
        
        public static string DataSynchronizationWizardConfirmation {
            get {
                return ResourceManager.GetString("DataSynchronizationWizardConfirmation", resourceCulture);
            }
        }
        
        public static string DbProjectCouldnotBeLoaded {
            get {
                return ResourceManager.GetString("DbProjectCouldnotBeLoaded", resourceCulture);
            }
        }
        
        public static string DeleteAndReinsert {
            get {
                return ResourceManager.GetString("DeleteAndReinsert", resourceCulture);
            }
        }
        
        public static string DeleteFile {
            get {
                return ResourceManager.GetString("DeleteFile", resourceCulture);
            }
        }
        
        public static string DeletingData {
            get {
                return ResourceManager.GetString("DeletingData", resourceCulture);
            }
        }
        
        public static string Different {
            get {
                return ResourceManager.GetString("Different", resourceCulture);
            }
        }
        
        public static string DifferentRecords {
            get {
                return ResourceManager.GetString("DifferentRecords", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written here, and the same spelling recurs in the other
        /// ExcludedWarnging keys below.
        /// </summary>
        public static string DifferentRecordsExcludedWarnging {
            get {
                return ResourceManager.GetString("DifferentRecordsExcludedWarnging", resourceCulture);
            }
        }
        
        public static string DirectoryNotfound {
            get {
                return ResourceManager.GetString("DirectoryNotfound", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written.
        /// </summary>
        public static string DisabledDependencyAnalisys {
            get {
                return ResourceManager.GetString("DisabledDependencyAnalisys", resourceCulture);
            }
        }
        
        public static string DisableForeignKeyWarning {
            get {
                return ResourceManager.GetString("DisableForeignKeyWarning", resourceCulture);
            }
        }
        
        public static string DisableForeignKeyWarningDesc {
            get {
                return ResourceManager.GetString("DisableForeignKeyWarningDesc", resourceCulture);
            }
        }
        
        public static string DocumentCannotBeSaved {
            get {
                return ResourceManager.GetString("DocumentCannotBeSaved", resourceCulture);
            }
        }
        
        public static string DownloadFiles {
            get {
                return ResourceManager.GetString("DownloadFiles", resourceCulture);
            }
        }
        
        public static string EditorFileModification {
            get {
                return ResourceManager.GetString("EditorFileModification", resourceCulture);
            }
        }
        
        public static string EnterFileName {
            get {
                return ResourceManager.GetString("EnterFileName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore and lowercase letter in this key are literal parts of the name.
        /// </summary>
        public static string Error_s {
            get {
                return ResourceManager.GetString("Error_s", resourceCulture);
            }
        }
        
        public static string ErrorComparison {
            get {
                return ResourceManager.GetString("ErrorComparison", resourceCulture);
            }
        }
        
        public static string ExcludedByIncompatibleData {
            get {
                return ResourceManager.GetString("ExcludedByIncompatibleData", resourceCulture);
            }
        }
        
        public static string ExcludeIncludeAll {
            get {
                return ResourceManager.GetString("ExcludeIncludeAll", resourceCulture);
            }
        }
        
        public static string ExcludeSelectedCmdText {
            get {
                return ResourceManager.GetString("ExcludeSelectedCmdText", resourceCulture);
            }
        }
        
        public static string ExcludeSelectedCmdToolTip {
            get {
                return ResourceManager.GetString("ExcludeSelectedCmdToolTip", resourceCulture);
            }
        }
        
        public static string ExecuteToDatabaseText {
            get {
                return ResourceManager.GetString("ExecuteToDatabaseText", resourceCulture);
            }
        }
        
        public static string ExecuteToProjectText {
            get {
                return ResourceManager.GetString("ExecuteToProjectText", resourceCulture);
            }
        }
        
        public static string ExecuteToScriptFolder {
            get {
                return ResourceManager.GetString("ExecuteToScriptFolder", resourceCulture);
            }
        }
        
        public static string ExpandAllCmdText {
            get {
                return ResourceManager.GetString("ExpandAllCmdText", resourceCulture);
            }
        }
        
        public static string ExpandAllCmdToolTip {
            get {
                return ResourceManager.GetString("ExpandAllCmdToolTip", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string FileFilterExcel {
            get {
                return ResourceManager.GetString("FileFilterExcel", resourceCulture);
            }
        }
        
        public static string FileFilterHTML {
            get {
                return ResourceManager.GetString("FileFilterHTML", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Filter command keys pair CmdText with CmdToolTip, but a few, such as
        /// FilterNotSkipedCmdText, have no tooltip key in this class.
        /// </summary>
        public static string FilterAllCmdText {
            get {
                return ResourceManager.GetString("FilterAllCmdText", resourceCulture);
            }
        }
        
        public static string FilterAllCmdToolTip {
            get {
                return ResourceManager.GetString("FilterAllCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterCmdText {
            get {
                return ResourceManager.GetString("FilterCmdText", resourceCulture);
            }
        }
        
        public static string FilterCmdToolTip {
            get {
                return ResourceManager.GetString("FilterCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterConflictCmdText {
            get {
                return ResourceManager.GetString("FilterConflictCmdText", resourceCulture);
            }
        }
        
        public static string FilterConflictCmdToolTip {
            get {
                return ResourceManager.GetString("FilterConflictCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterDifferentCmdText {
            get {
                return ResourceManager.GetString("FilterDifferentCmdText", resourceCulture);
            }
        }
        
        public static string FilterDifferentCmdToolTip {
            get {
                return ResourceManager.GetString("FilterDifferentCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterEqualCmdText {
            get {
                return ResourceManager.GetString("FilterEqualCmdText", resourceCulture);
            }
        }
        
        public static string FilterEqualCmdToolTip {
            get {
                return ResourceManager.GetString("FilterEqualCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FilterForm keys use an underscore after the prefix, unlike the Filter command keys
        /// above, so the two groups cannot be confused by a prefix search.
        /// </summary>
        public static string FilterForm_BothFilterValid {
            get {
                return ResourceManager.GetString("FilterForm_BothFilterValid", resourceCulture);
            }
        }
        
        public static string FilterForm_CopyText {
            get {
                return ResourceManager.GetString("FilterForm_CopyText", resourceCulture);
            }
        }
        
        public static string FilterForm_CutText {
            get {
                return ResourceManager.GetString("FilterForm_CutText", resourceCulture);
            }
        }
        
        public static string FilterForm_FilterValid {
            get {
                return ResourceManager.GetString("FilterForm_FilterValid", resourceCulture);
            }
        }
        
        public static string FilterForm_InsertColumn {
            get {
                return ResourceManager.GetString("FilterForm_InsertColumn", resourceCulture);
            }
        }
        
        public static string FilterForm_PasteText {
            get {
                return ResourceManager.GetString("FilterForm_PasteText", resourceCulture);
            }
        }
        
        public static string FilterForm_SourceFilterInvalid {
            get {
                return ResourceManager.GetString("FilterForm_SourceFilterInvalid", resourceCulture);
            }
        }
        
        public static string FilterForm_TargetFilterInvalid {
            get {
                return ResourceManager.GetString("FilterForm_TargetFilterInvalid", resourceCulture);
            }
        }
        
        public static string FilterForm_Validate {
            get {
                return ResourceManager.GetString("FilterForm_Validate", resourceCulture);
            }
        }
        
        public static string FilterInconsistentCmdText {
            get {
                return ResourceManager.GetString("FilterInconsistentCmdText", resourceCulture);
            }
        }
        
        public static string FilterInconsistentCmdToolTip {
            get {
                return ResourceManager.GetString("FilterInconsistentCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterInvalidCmdText {
            get {
                return ResourceManager.GetString("FilterInvalidCmdText", resourceCulture);
            }
        }
        
        public static string FilterInvalidCmdToolTip {
            get {
                return ResourceManager.GetString("FilterInvalidCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched as written, including the single p in Skiped.
        /// </summary>
        public static string FilterNotSkipedCmdText {
            get {
                return ResourceManager.GetString("FilterNotSkipedCmdText", resourceCulture);
            }
        }
        
        public static string FilterSelectedCmdText {
            get {
                return ResourceManager.GetString("FilterSelectedCmdText", resourceCulture);
            }
        }
        
        public static string FilterSelectedCmdToolTip {
            get {
                return ResourceManager.GetString("FilterSelectedCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterSkipedCmdText {
            get {
                return ResourceManager.GetString("FilterSkipedCmdText", resourceCulture);
            }
        }
        
        public static string FilterSourceCmdText {
            get {
                return ResourceManager.GetString("FilterSourceCmdText", resourceCulture);
            }
        }
        
        public static string FilterSourceCmdToolTip {
            get {
                return ResourceManager.GetString("FilterSourceCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterTargetCmdText {
            get {
                return ResourceManager.GetString("FilterTargetCmdText", resourceCulture);
            }
        }
        
        public static string FilterTargetCmdToolTip {
            get {
                return ResourceManager.GetString("FilterTargetCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterUnknownCmdText {
            get {
                return ResourceManager.GetString("FilterUnknownCmdText", resourceCulture);
            }
        }
        
        public static string FilterUnknownCmdToolTip {
            get {
                return ResourceManager.GetString("FilterUnknownCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterUnSelectedCmdText {
            get {
                return ResourceManager.GetString("FilterUnSelectedCmdText", resourceCulture);
            }
        }
        
        public static string FilterUnSelectedCmdToolTip {
            get {
                return ResourceManager.GetString("FilterUnSelectedCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterValidCmdText {
            get {
                return ResourceManager.GetString("FilterValidCmdText", resourceCulture);
            }
        }
        
        public static string FilterValidCmdToolTip {
            get {
                return ResourceManager.GetString("FilterValidCmdToolTip", resourceCulture);
            }
        }
        
        public static string FilterWithDifferentCmdText {
            get {
                return ResourceManager.GetString("FilterWithDifferentCmdText", resourceCulture);
            }
        }
        
        public static string FilterWithEqualCmdText {
            get {
                return ResourceManager.GetString("FilterWithEqualCmdText", resourceCulture);
            }
        }
        
        public static string ForeignKeyWarning {
            get {
                return ResourceManager.GetString("ForeignKeyWarning", resourceCulture);
            }
        }
        
        public static string ForeignKeyWarningDesc {
            get {
                return ResourceManager.GetString("ForeignKeyWarningDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Form_btCancel_CloseText and Form_btCancel_Text share a stem but are separate entries.
        /// </summary>
        public static string Form_btCancel_CloseText {
            get {
                return ResourceManager.GetString("Form_btCancel_CloseText", resourceCulture);
            }
        }
        
        public static string Form_btCancel_Text {
            get {
                return ResourceManager.GetString("Form_btCancel_Text", resourceCulture);
            }
        }
        
        public static string Form_btOK_Text {
            get {
                return ResourceManager.GetString("Form_btOK_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// FormatErrorInMessage and FormatErrorMessage differ by one word; each reads its own key.
        /// </summary>
        public static string FormatErrorInMessage {
            get {
                return ResourceManager.GetString("FormatErrorInMessage", resourceCulture);
            }
        }
        
        public static string FormatErrorMessage {
            get {
                return ResourceManager.GetString("FormatErrorMessage", resourceCulture);
            }
        }
        
        public static string FormatObjectErrorMessage {
            get {
                return ResourceManager.GetString("FormatObjectErrorMessage", resourceCulture);
            }
        }
        
        public static string FormatObjectWarningMessage {
            get {
                return ResourceManager.GetString("FormatObjectWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as shown and must match the resource entry letter for letter.
        /// </summary>
        public static string ForseBinaryCollation {
            get {
                return ResourceManager.GetString("ForseBinaryCollation", resourceCulture);
            }
        }
        
        public static string GenerateComparisonReportCmdText {
            get {
                return ResourceManager.GetString("GenerateComparisonReportCmdText", resourceCulture);
            }
        }
        
        public static string GenerateComparisonReportCmdTooltip {
            get {
                return ResourceManager.GetString("GenerateComparisonReportCmdTooltip", resourceCulture);
            }
        }
        
        public static string GeneratedScriptOpenedIn {
            get {
                return ResourceManager.GetString("GeneratedScriptOpenedIn", resourceCulture);
            }
        }
        
        public static string GeneratedToTheFile {
            get {
                return ResourceManager.GetString("GeneratedToTheFile", resourceCulture);
            }
        }
        
        public static string GeneratingScript {
            get {
                return ResourceManager.GetString("GeneratingScript", resourceCulture);
            }
        }
        
        public static string GeneratingScriptCompleted {
            get {
                return ResourceManager.GetString("GeneratingScriptCompleted", resourceCulture);
            }
        }
        
        public static string GroupByNoGroupsCmdText {
            get {
                return ResourceManager.GetString("GroupByNoGroupsCmdText", resourceCulture);
            }
        }
        
        public static string GroupByNoGroupsCmdToolTip {
            get {
                return ResourceManager.GetString("GroupByNoGroupsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// GroupByObjectType and GroupByObjectTypeCmdText are two different keys; the suffix makes
        /// a distinct entry.
        /// </summary>
        public static string GroupByObjectType {
            get {
                return ResourceManager.GetString("GroupByObjectType", resourceCulture);
            }
        }
        
        public static string GroupByObjectTypeCmdText {
            get {
                return ResourceManager.GetString("GroupByObjectTypeCmdText", resourceCulture);
            }
        }
        
        public static string GroupByObjectTypeCmdToolTip {
            get {
                return ResourceManager.GetString("GroupByObjectTypeCmdToolTip", resourceCulture);
            }
        }
        
        public static string GroupByOperationCmdText {
            get {
                return ResourceManager.GetString("GroupByOperationCmdText", resourceCulture);
            }
        }
        
        public static string GroupByOperationCmdToolTip {
            get {
                return ResourceManager.GetString("GroupByOperationCmdToolTip", resourceCulture);
            }
        }
        
        public static string GroupByStatusCmdText {
            get {
                return ResourceManager.GetString("GroupByStatusCmdText", resourceCulture);
            }
        }
        
        public static string GroupByStatusCmdToolTip {
            get {
                return ResourceManager.GetString("GroupByStatusCmdToolTip", resourceCulture);
            }
        }
        
        public static string HideUnmodifiedColumns {
            get {
                return ResourceManager.GetString("HideUnmodifiedColumns", resourceCulture);
            }
        }
        
        public static string HideUnmodifiedColumnsToolTip {
            get {
                return ResourceManager.GetString("HideUnmodifiedColumnsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The HtmlReport keys are ordinary strings here; this class does no escaping of their
        /// content.
        /// </summary>
        public static string HtmlReport_ChangesPerColumns {
            get {
                return ResourceManager.GetString("HtmlReport_ChangesPerColumns", resourceCulture);
            }
        }
        
        public static string HtmlReport_ComparisonOptions {
            get {
                return ResourceManager.GetString("HtmlReport_ComparisonOptions", resourceCulture);
            }
        }
        
        public static string HtmlReport_SnapshotFile {
            get {
                return ResourceManager.GetString("HtmlReport_SnapshotFile", resourceCulture);
            }
        }
        
        public static string HtmlReport_Source {
            get {
                return ResourceManager.GetString("HtmlReport_Source", resourceCulture);
            }
        }
        
        public static string HtmlReport_Summary {
            get {
                return ResourceManager.GetString("HtmlReport_Summary", resourceCulture);
            }
        }
        
        public static string HtmlReport_SummarySign {
            get {
                return ResourceManager.GetString("HtmlReport_SummarySign", resourceCulture);
            }
        }
        
        public static string HtmlReport_Target {
            get {
                return ResourceManager.GetString("HtmlReport_Target", resourceCulture);
            }
        }
        
        public static string Identical {
            get {
                return ResourceManager.GetString("Identical", resourceCulture);
            }
        }
        
        public static string IdenticalRecords {
            get {
                return ResourceManager.GetString("IdenticalRecords", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched literally, including the same spelling used by the other ExcludedWarnging keys.
        /// </summary>
        public static string IdenticalRecordsExcludedWarnging {
            get {
                return ResourceManager.GetString("IdenticalRecordsExcludedWarnging", resourceCulture);
            }
        }
        
        public static string IgnoreNotRecommendedButton {
            get {
                return ResourceManager.GetString("IgnoreNotRecommendedButton", resourceCulture);
            }
        }
        
        public static string IncludeSelectedCmdText {
            get {
                return ResourceManager.GetString("IncludeSelectedCmdText", resourceCulture);
            }
        }
        
        public static string IncludeSelectedCmdToolTip {
            get {
                return ResourceManager.GetString("IncludeSelectedCmdToolTip", resourceCulture);
            }
        }
        
        public static string IncludeUseDatabase {
            get {
                return ResourceManager.GetString("IncludeUseDatabase", resourceCulture);
            }
        }
        
        public static string IncludeUseDatabaseDescription {
            get {
                return ResourceManager.GetString("IncludeUseDatabaseDescription", resourceCulture);
            }
        }
        
        public static string Inconsistent {
            get {
                return ResourceManager.GetString("Inconsistent", resourceCulture);
            }
        }
        
        public static string InsertingData {
            get {
                return ResourceManager.GetString("InsertingData", resourceCulture);
            }
        }
        
        /// <summary>
        /// InvalidCompareDocumentFile and InvalidCompareDocumentFileUnknown are separate lookups;
        /// neither falls back to the other.
        /// </summary>
        public static string InvalidCompareDocumentFile {
            get {
                return ResourceManager.GetString("InvalidCompareDocumentFile", resourceCulture);
            }
        }
        
        public static string InvalidCompareDocumentFileUnknown {
            get {
                return ResourceManager.GetString("InvalidCompareDocumentFileUnknown", resourceCulture);
            }
        }
        
        public static string InvalidCompareEngine {
            get {
                return ResourceManager.GetString("InvalidCompareEngine", resourceCulture);
            }
        }
        
        public static string IssuesGroupFormat {
            get {
                return ResourceManager.GetString("IssuesGroupFormat", resourceCulture);
            }
        }
        
        public static string KeysAndIndexesWarning {
            get {
                return ResourceManager.GetString("KeysAndIndexesWarning", resourceCulture);
            }
        }
        
        public static string KeysAndIndexesWarningDesc {
            get {
                return ResourceManager.GetString("KeysAndIndexesWarningDesc", resourceCulture);
            }
        }
        
        public static string LoadingText {
            get {
                return ResourceManager.GetString("LoadingText", resourceCulture);
            }
        }
        
        public static string LockKeyColumns {
            get {
                return ResourceManager.GetString("LockKeyColumns", resourceCulture);
            }
        }
        
        public static string LockKeyColumnsToolTip {
            get {
                return ResourceManager.GetString("LockKeyColumnsToolTip", resourceCulture);
            }
        }
        
        public static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        public static string Menu_ClearWhereFilter {
            get {
                return ResourceManager.GetString("Menu_ClearWhereFilter", resourceCulture);
            }
        }
        
        public static string Menu_EditColumnMapping {
            get {
                return ResourceManager.GetString("Menu_EditColumnMapping", resourceCulture);
            }
        }
        
        public static string Menu_EditObjectsMapping {
            get {
                return ResourceManager.GetString("Menu_EditObjectsMapping", resourceCulture);
            }
        }
        
        public static string Menu_ExcludeAllButThis {
            get {
                return ResourceManager.GetString("Menu_ExcludeAllButThis", resourceCulture);
            }
        }
        
        public static string Menu_UnMapAllButThis {
            get {
                return ResourceManager.GetString("Menu_UnMapAllButThis", resourceCulture);
            }
        }
        
        public static string Menu_UnMapAllInvalid {
            get {
                return ResourceManager.GetString("Menu_UnMapAllInvalid", resourceCulture);
            }
        }
        
        public static string MetadataProviderNameFormat {
            get {
                return ResourceManager.GetString("MetadataProviderNameFormat", resourceCulture);
            }
        }
        
        public static string ModifyFile {
            get {
                return ResourceManager.GetString("ModifyFile", resourceCulture);
            }
        }
        
        public static string Multiple {
            get {
                return ResourceManager.GetString("Multiple", resourceCulture);
            }
        }
        
        /// <summary>
        /// A two-letter key is still a full key and must match the resource entry exactly,
        /// including case.
        /// </summary>
        public static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        public static string NavigateNextDifferenceInColumnToolTip {
            get {
                return ResourceManager.GetString("NavigateNextDifferenceInColumnToolTip", resourceCulture);
            }
        }
        
        public static string NavigateNextDifferenceToolTip {
            get {
                return ResourceManager.GetString("NavigateNextDifferenceToolTip", resourceCulture);
            }
        }
        
        public static string NavigatePreviousDifferenceInColumnToolTip {
            get {
                return ResourceManager.GetString("NavigatePreviousDifferenceInColumnToolTip", resourceCulture);
            }
        }
        
        public static string NavigatePreviousDifferenceToolTip {
            get {
                return ResourceManager.GetString("NavigatePreviousDifferenceToolTip", resourceCulture);
            }
        }
        
        public static string NewDataComparison {
            get {
                return ResourceManager.GetString("NewDataComparison", resourceCulture);
            }
        }
        
        public static string NewSchemaComparison {
            get {
                return ResourceManager.GetString("NewSchemaComparison", resourceCulture);
            }
        }
        
        public static string NextDifference {
            get {
                return ResourceManager.GetString("NextDifference", resourceCulture);
            }
        }
        
        public static string NextDifferenceInColumn {
            get {
                return ResourceManager.GetString("NextDifferenceInColumn", resourceCulture);
            }
        }
        
        public static string NoComparisonType {
            get {
                return ResourceManager.GetString("NoComparisonType", resourceCulture);
            }
        }
        
        public static string NoDependencies {
            get {
                return ResourceManager.GetString("NoDependencies", resourceCulture);
            }
        }
        
        public static string NoGroups {
            get {
                return ResourceManager.GetString("NoGroups", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotAvailable and NotAvailableShort are two entries, so their texts can differ per
        /// culture.
        /// </summary>
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        public static string NotAvailableShort {
            get {
                return ResourceManager.GetString("NotAvailableShort", resourceCulture);
            }
        }
        
        public static string NotSupportedCustomQuery {
            get {
                return ResourceManager.GetString("NotSupportedCustomQuery", resourceCulture);
            }
        }
        
        public static string NotSupportedHideUnmodifiedColumns {
            get {
                return ResourceManager.GetString("NotSupportedHideUnmodifiedColumns", resourceCulture);
            }
        }
        
        public static string NotSupportedSqlFilter {
            get {
                return ResourceManager.GetString("NotSupportedSqlFilter", resourceCulture);
            }
        }
        
        public static string ObjectComparisonCanceled {
            get {
                return ResourceManager.GetString("ObjectComparisonCanceled", resourceCulture);
            }
        }
        
        public static string ObjectDoesNotExist {
            get {
                return ResourceManager.GetString("ObjectDoesNotExist", resourceCulture);
            }
        }
        
        public static string ObjectExcludedFromComparison {
            get {
                return ResourceManager.GetString("ObjectExcludedFromComparison", resourceCulture);
            }
        }
        
        public static string ObjectsExcludedByFilter {
            get {
                return ResourceManager.GetString("ObjectsExcludedByFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is taken exactly as written, including its spelling of Dirrection.
        /// </summary>
        public static string OneToManyMappingDirrectionError {
            get {
                return ResourceManager.GetString("OneToManyMappingDirrectionError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OnlyIn keys and the shorter OnlySource and OnlyTarget keys below are different
        /// entries.
        /// </summary>
        public static string OnlyInSourceRecords {
            get {
                return ResourceManager.GetString("OnlyInSourceRecords", resourceCulture);
            }
        }
        
        public static string OnlyInSourceRecordsExcludedWarnging {
            get {
                return ResourceManager.GetString("OnlyInSourceRecordsExcludedWarnging", resourceCulture);
            }
        }
        
        public static string OnlyInTargetRecords {
            get {
                return ResourceManager.GetString("OnlyInTargetRecords", resourceCulture);
            }
        }
        
        public static string OnlyInTargetRecordsExcludedWarnging {
            get {
                return ResourceManager.GetString("OnlyInTargetRecordsExcludedWarnging", resourceCulture);
            }
        }
        
        public static string OnlySource {
            get {
                return ResourceManager.GetString("OnlySource", resourceCulture);
            }
        }
        
        public static string OnlyTarget {
            get {
                return ResourceManager.GetString("OnlyTarget", resourceCulture);
            }
        }
        
        public static string OpenDataComparisonCmdText {
            get {
                return ResourceManager.GetString("OpenDataComparisonCmdText", resourceCulture);
            }
        }
        
        public static string OpeningConnections {
            get {
                return ResourceManager.GetString("OpeningConnections", resourceCulture);
            }
        }
        
        public static string OpenSchemaComparisonCmdText {
            get {
                return ResourceManager.GetString("OpenSchemaComparisonCmdText", resourceCulture);
            }
        }
        
        public static string OptionsDuplicatedError {
            get {
                return ResourceManager.GetString("OptionsDuplicatedError", resourceCulture);
            }
        }
        
        public static string OutputDeleteFromRows {
            get {
                return ResourceManager.GetString("OutputDeleteFromRows", resourceCulture);
            }
        }
        
        public static string OutputInsertIntoRows {
            get {
                return ResourceManager.GetString("OutputInsertIntoRows", resourceCulture);
            }
        }
        
        public static string OutputUpdateRows {
            get {
                return ResourceManager.GetString("OutputUpdateRows", resourceCulture);
            }
        }
        
        public static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        public static string OwnerNotSelected {
            get {
                return ResourceManager.GetString("OwnerNotSelected", resourceCulture);
            }
        }
        
        public static string PreviousDifference {
            get {
                return ResourceManager.GetString("PreviousDifference", resourceCulture);
            }
        }
        
        public static string PreviousDifferenceInColumn {
            get {
                return ResourceManager.GetString("PreviousDifferenceInColumn", resourceCulture);
            }
        }
        
        public static string ProcessDeletes {
            get {
                return ResourceManager.GetString("ProcessDeletes", resourceCulture);
            }
        }
        
        public static string ProcessInserts {
            get {
                return ResourceManager.GetString("ProcessInserts", resourceCulture);
            }
        }
        
        public static string ProcessUpdates {
            get {
                return ResourceManager.GetString("ProcessUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        /// Progress_ keys with an underscore and ProgressObjectStatus keys without one are distinct
        /// names.
        /// </summary>
        public static string Progress_CreateIndexes {
            get {
                return ResourceManager.GetString("Progress_CreateIndexes", resourceCulture);
            }
        }
        
        public static string Progress_DropIndexes {
            get {
                return ResourceManager.GetString("Progress_DropIndexes", resourceCulture);
            }
        }
        
        public static string Progress_ObjectsProcessed {
            get {
                return ResourceManager.GetString("Progress_ObjectsProcessed", resourceCulture);
            }
        }
        
        public static string ProgressObjectStatus {
            get {
                return ResourceManager.GetString("ProgressObjectStatus", resourceCulture);
            }
        }
        
        public static string ProgressObjectStatusSourceTarget {
            get {
                return ResourceManager.GetString("ProgressObjectStatusSourceTarget", resourceCulture);
            }
        }
        
        public static string ProjectBuilding {
            get {
                return ResourceManager.GetString("ProjectBuilding", resourceCulture);
            }
        }
        
        public static string ProjectBuildingImpossible {
            get {
                return ResourceManager.GetString("ProjectBuildingImpossible", resourceCulture);
            }
        }
        
        public static string ProjectBuildingProgress {
            get {
                return ResourceManager.GetString("ProjectBuildingProgress", resourceCulture);
            }
        }
        
        public static string ProjectIsNotLoaded {
            get {
                return ResourceManager.GetString("ProjectIsNotLoaded", resourceCulture);
            }
        }
        
        public static string Records {
            get {
                return ResourceManager.GetString("Records", resourceCulture);
            }
        }
        
        public static string RefreshCmdText {
            get {
                return ResourceManager.GetString("RefreshCmdText", resourceCulture);
            }
        }
        
        public static string RefreshCmdToolTip {
            get {
                return ResourceManager.GetString("RefreshCmdToolTip", resourceCulture);
            }
        }
        
        public static string ReloadQuestion {
            get {
                return ResourceManager.GetString("ReloadQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Report_ keys and the ReportFormatPage and ReportOptionsPage keys that follow are
        /// distinct sets despite the shared start.
        /// </summary>
        public static string Report_ColumnsChanges {
            get {
                return ResourceManager.GetString("Report_ColumnsChanges", resourceCulture);
            }
        }
        
        public static string Report_ComparisonReport {
            get {
                return ResourceManager.GetString("Report_ComparisonReport", resourceCulture);
            }
        }
        
        public static string Report_ComparisonResults {
            get {
                return ResourceManager.GetString("Report_ComparisonResults", resourceCulture);
            }
        }
        
        public static string Report_GeneratedAt {
            get {
                return ResourceManager.GetString("Report_GeneratedAt", resourceCulture);
            }
        }
        
        public static string Report_Header {
            get {
                return ResourceManager.GetString("Report_Header", resourceCulture);
            }
        }
        
        public static string Report_StartText {
            get {
                return ResourceManager.GetString("Report_StartText", resourceCulture);
            }
        }
        
        public static string Report_SummaryObjects {
            get {
                return ResourceManager.GetString("Report_SummaryObjects", resourceCulture);
            }
        }
        
        public static string Report_Total {
            get {
                return ResourceManager.GetString("Report_Total", resourceCulture);
            }
        }
        
        public static string ReportFormatPage_Caption {
            get {
                return ResourceManager.GetString("ReportFormatPage_Caption", resourceCulture);
            }
        }
        
        public static string ReportFormatPage_Description {
            get {
                return ResourceManager.GetString("ReportFormatPage_Description", resourceCulture);
            }
        }
        
        public static string ReportOptionsPage_Caption {
            get {
                return ResourceManager.GetString("ReportOptionsPage_Caption", resourceCulture);
            }
        }
        
        public static string ReportOptionsPage_Description {
            get {
                return ResourceManager.GetString("ReportOptionsPage_Description", resourceCulture);
            }
        }
        
        public static string Repository {
            get {
                return ResourceManager.GetString("Repository", resourceCulture);
            }
        }
        
        public static string ResetOperationToDefaultCmdText {
            get {
                return ResourceManager.GetString("ResetOperationToDefaultCmdText", resourceCulture);
            }
        }
        
        public static string ResetOperationToDefaultToolTip {
            get {
                return ResourceManager.GetString("ResetOperationToDefaultToolTip", resourceCulture);
            }
        }
        
        public static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup, so a resource change picked up by a new manager would only
        /// show after resourceMan is rebuilt, which this class never does once it is set.
        /// </summary>
        public static string RevisionNotSpecified {
            get {
                return ResourceManager.GetString("RevisionNotSpecified", resourceCulture);
            }
        }
        
        public static string RollbackTransaction {
            get {
                return ResourceManager.GetString("RollbackTransaction", resourceCulture);
            }
        }
        
        public static string RowsCompared {
            get {
                return ResourceManager.GetString("RowsCompared", resourceCulture);
            }
        }
        
        public static string SaveArguments {
            get {
                return ResourceManager.GetString("SaveArguments", resourceCulture);
            }
        }
        
        public static string SaveArgumentsHint {
            get {
                return ResourceManager.GetString("SaveArgumentsHint", resourceCulture);
            }
        }
        
        public static string SchemaBackupFiles {
            get {
                return ResourceManager.GetString("SchemaBackupFiles", resourceCulture);
            }
        }
        
        public static string SchemaCompareArrowButtonHint {
            get {
                return ResourceManager.GetString("SchemaCompareArrowButtonHint", resourceCulture);
            }
        }
        
        public static string SchemaCompareTopPanelSection {
            get {
                return ResourceManager.GetString("SchemaCompareTopPanelSection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SchemaCompareWarning keys are separate from the SchemaComparison keys that follow;
        /// the shorter Compare stem is a different prefix.
        /// </summary>
        public static string SchemaCompareWarning_DefaultFormatForNotNull {
            get {
                return ResourceManager.GetString("SchemaCompareWarning_DefaultFormatForNotNull", resourceCulture);
            }
        }
        
        public static string SchemaCompareWarning_DefaultForNotNull {
            get {
                return ResourceManager.GetString("SchemaCompareWarning_DefaultForNotNull", resourceCulture);
            }
        }
        
        public static string SchemaCompareWarning_IgnoreForNotNull {
            get {
                return ResourceManager.GetString("SchemaCompareWarning_IgnoreForNotNull", resourceCulture);
            }
        }
        
        public static string SchemaCompareWarning_NotSetForNotNull {
            get {
                return ResourceManager.GetString("SchemaCompareWarning_NotSetForNotNull", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SchemaComparison_ keys begin here, each option key followed by its Description key
        /// as a second lookup.
        /// </summary>
        public static string SchemaComparison_CategoryTables {
            get {
                return ResourceManager.GetString("SchemaComparison_CategoryTables", resourceCulture);
            }
        }
        
        public static string SchemaComparison_CategoryTablesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_CategoryTablesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_ColumnIncludeToolTip {
            get {
                return ResourceManager.GetString("SchemaComparison_ColumnIncludeToolTip", resourceCulture);
            }
        }
        
        public static string SchemaComparison_ColumnOperationToolTip {
            get {
                return ResourceManager.GetString("SchemaComparison_ColumnOperationToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DependencyInfoDescription keys share a long prefix; only the final word differs, and
        /// that word must match exactly.
        /// </summary>
        public static string SchemaComparison_DependencyInfoDescription_Authorization {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_Authorization", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_ChangeTracking {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_ChangeTracking", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_Column {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_Column", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_ExecutionContext {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_ExecutionContext", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_ObjectPrivilege {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_ObjectPrivilege", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_Parameter {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_Parameter", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_RoleMember {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_RoleMember", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_SchemaBinding {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_SchemaBinding", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_Signature {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_Signature", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_StrongReference {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_StrongReference", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_Trigger {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_Trigger", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DependencyInfoDescription_WeakReference {
            get {
                return ResourceManager.GetString("SchemaComparison_DependencyInfoDescription_WeakReference", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DisableDependencyAnalysis {
            get {
                return ResourceManager.GetString("SchemaComparison_DisableDependencyAnalysis", resourceCulture);
            }
        }
        
        public static string SchemaComparison_DisableDependencyAnalysisDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_DisableDependencyAnalysisDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_Done {
            get {
                return ResourceManager.GetString("SchemaComparison_Done", resourceCulture);
            }
        }
        
        public static string SchemaComparison_ForceColumnOrder {
            get {
                return ResourceManager.GetString("SchemaComparison_ForceColumnOrder", resourceCulture);
            }
        }
        
        public static string SchemaComparison_ForceColumnOrderDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_ForceColumnOrderDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreCase {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreCase", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreCaseDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreCaseDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreColumnOrderInIndexes {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreColumnOrderInIndexes", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreColumnOrderInIndexesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreColumnOrderInIndexesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreComments {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreComments", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreCommentsDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreCommentsDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreConstraintsNames {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreConstraintsNames", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreConstraintsNamesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreConstraintsNamesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreForeignKeys {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreForeignKeys", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreForeignKeysDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreForeignKeysDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreObjectNames {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreObjectNames", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreObjectNamesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreObjectNamesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnorePermissions {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnorePermissions", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnorePermissionsDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnorePermissionsDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreWhiteSpace {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreWhiteSpace", resourceCulture);
            }
        }
        
        public static string SchemaComparison_IgnoreWhiteSpaceDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_IgnoreWhiteSpaceDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingIgnoreCase {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingIgnoreCase", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingIgnoreCaseDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingIgnoreCaseDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingIgnoreSpaces {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingIgnoreSpaces", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingIgnoreSpacesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingIgnoreSpacesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingSimilar {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingSimilar", resourceCulture);
            }
        }
        
        public static string SchemaComparison_MappingSimilarDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingSimilarDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// MappingSimilarPercent is its own entry, separate from MappingSimilar and its
        /// description.
        /// </summary>
        public static string SchemaComparison_MappingSimilarPercent {
            get {
                return ResourceManager.GetString("SchemaComparison_MappingSimilarPercent", resourceCulture);
            }
        }
        
        public static string SchemaComparison_OutputInconsistent {
            get {
                return ResourceManager.GetString("SchemaComparison_OutputInconsistent", resourceCulture);
            }
        }
        
        public static string SchemaComparison_OutputInconsistentWithDesc {
            get {
                return ResourceManager.GetString("SchemaComparison_OutputInconsistentWithDesc", resourceCulture);
            }
        }
        
        public static string SchemaComparison_OutputUnknown {
            get {
                return ResourceManager.GetString("SchemaComparison_OutputUnknown", resourceCulture);
            }
        }
        
        public static string SchemaComparison_OutputWarning {
            get {
                return ResourceManager.GetString("SchemaComparison_OutputWarning", resourceCulture);
            }
        }
        
        public static string SchemaComparison_QuoteObjectNames {
            get {
                return ResourceManager.GetString("SchemaComparison_QuoteObjectNames", resourceCulture);
            }
        }
        
        public static string SchemaComparison_QuoteObjectNamesDescription {
            get {
                return ResourceManager.GetString("SchemaComparison_QuoteObjectNamesDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparison_Started {
            get {
                return ResourceManager.GetString("SchemaComparison_Started", resourceCulture);
            }
        }
        
        public static string SchemaComparison_StatusBeginning {
            get {
                return ResourceManager.GetString("SchemaComparison_StatusBeginning", resourceCulture);
            }
        }
        
        public static string SchemaComparison_StatusCompare {
            get {
                return ResourceManager.GetString("SchemaComparison_StatusCompare", resourceCulture);
            }
        }
        
        public static string SchemaComparison_StatusSynchronization {
            get {
                return ResourceManager.GetString("SchemaComparison_StatusSynchronization", resourceCulture);
            }
        }
        
        public static string SchemaComparison_UseSchemaNamePrefix {
            get {
                return ResourceManager.GetString("SchemaComparison_UseSchemaNamePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SchemaComparison keys without an underscore after the prefix form another set; the
        /// missing underscore is part of the name.
        /// </summary>
        public static string SchemaComparisonDefaultFileName {
            get {
                return ResourceManager.GetString("SchemaComparisonDefaultFileName", resourceCulture);
            }
        }
        
        public static string SchemaComparisonDependencyViolation {
            get {
                return ResourceManager.GetString("SchemaComparisonDependencyViolation", resourceCulture);
            }
        }
        
        public static string SchemaComparisonDependencyViolationDetails {
            get {
                return ResourceManager.GetString("SchemaComparisonDependencyViolationDetails", resourceCulture);
            }
        }
        
        public static string SchemaComparisonDependencyViolationScriptError {
            get {
                return ResourceManager.GetString("SchemaComparisonDependencyViolationScriptError", resourceCulture);
            }
        }
        
        public static string SchemaComparisonExternalComparerPathEmpty {
            get {
                return ResourceManager.GetString("SchemaComparisonExternalComparerPathEmpty", resourceCulture);
            }
        }
        
        public static string SchemaComparisonFilterPageCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonFilterPageCaption", resourceCulture);
            }
        }
        
        public static string SchemaComparisonFilterPageDescription {
            get {
                return ResourceManager.GetString("SchemaComparisonFilterPageDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparisonGroupByCmdText {
            get {
                return ResourceManager.GetString("SchemaComparisonGroupByCmdText", resourceCulture);
            }
        }
        
        public static string SchemaComparisonGroupByCmdToolTip {
            get {
                return ResourceManager.GetString("SchemaComparisonGroupByCmdToolTip", resourceCulture);
            }
        }
        
        public static string SchemaComparisonMappingPageCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonMappingPageCaption", resourceCulture);
            }
        }
        
        public static string SchemaComparisonMappingPageDescription {
            get {
                return ResourceManager.GetString("SchemaComparisonMappingPageDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparisonNewCmdText {
            get {
                return ResourceManager.GetString("SchemaComparisonNewCmdText", resourceCulture);
            }
        }
        
        public static string SchemaComparisonNewCmdToolTip {
            get {
                return ResourceManager.GetString("SchemaComparisonNewCmdToolTip", resourceCulture);
            }
        }
        
        public static string SchemaComparisonOptionsPageCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonOptionsPageCaption", resourceCulture);
            }
        }
        
        public static string SchemaComparisonOptionsPageDescription {
            get {
                return ResourceManager.GetString("SchemaComparisonOptionsPageDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text and tooltip keys for the same command differ only in their suffix, and each must be
        /// present in the resources.
        /// </summary>
        public static string SchemaComparisonPreviewCmdToolText {
            get {
                return ResourceManager.GetString("SchemaComparisonPreviewCmdToolText", resourceCulture);
            }
        }
        
        public static string SchemaComparisonPreviewCmdToolTip {
            get {
                return ResourceManager.GetString("SchemaComparisonPreviewCmdToolTip", resourceCulture);
            }
        }
        
        public static string SchemaComparisonPreviewWindow {
            get {
                return ResourceManager.GetString("SchemaComparisonPreviewWindow", resourceCulture);
            }
        }
        
        public static string SchemaComparisonSourceNotValid {
            get {
                return ResourceManager.GetString("SchemaComparisonSourceNotValid", resourceCulture);
            }
        }
        
        public static string SchemaComparisonSourceTargetNotSpecified {
            get {
                return ResourceManager.GetString("SchemaComparisonSourceTargetNotSpecified", resourceCulture);
            }
        }
        
        public static string SchemaComparisonTableMappingPageCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonTableMappingPageCaption", resourceCulture);
            }
        }
        
        public static string SchemaComparisonTableMappingPageDescription {
            get {
                return ResourceManager.GetString("SchemaComparisonTableMappingPageDescription", resourceCulture);
            }
        }
        
        public static string SchemaComparisonTargetNotValid {
            get {
                return ResourceManager.GetString("SchemaComparisonTargetNotValid", resourceCulture);
            }
        }
        
        public static string SchemaComparisonWizardChangePropertiesCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonWizardChangePropertiesCaption", resourceCulture);
            }
        }
        
        public static string SchemaComparisonWizardNewCaption {
            get {
                return ResourceManager.GetString("SchemaComparisonWizardNewCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from YouCanMapManually at the end of the class; they are two
        /// entries that may hold different text.
        /// </summary>
        public static string SchemaComparisonYouCanMapManually {
            get {
                return ResourceManager.GetString("SchemaComparisonYouCanMapManually", resourceCulture);
            }
        }
        
        public static string SchemaDescribeError {
            get {
                return ResourceManager.GetString("SchemaDescribeError", resourceCulture);
            }
        }
        
        public static string SchemaMappingFailed {
            get {
                return ResourceManager.GetString("SchemaMappingFailed", resourceCulture);
            }
        }
        
        public static string SchemaMappingSourceSchema {
            get {
                return ResourceManager.GetString("SchemaMappingSourceSchema", resourceCulture);
            }
        }
        
        public static string SchemaMappingTargetSchema {
            get {
                return ResourceManager.GetString("SchemaMappingTargetSchema", resourceCulture);
            }
        }
        
        public static string SchemaSnapshotDescribingOperation {
            get {
                return ResourceManager.GetString("SchemaSnapshotDescribingOperation", resourceCulture);
            }
        }
        
        public static string SchemaSnapshotFiles {
            get {
                return ResourceManager.GetString("SchemaSnapshotFiles", resourceCulture);
            }
        }
        
        public static string SchemaSnapshotStoringOperation {
            get {
                return ResourceManager.GetString("SchemaSnapshotStoringOperation", resourceCulture);
            }
        }
        
        public static string SchemaSynchronization {
            get {
                return ResourceManager.GetString("SchemaSynchronization", resourceCulture);
            }
        }
        
        public static string SchemaSynchronization_CategoryComparisonOptions {
            get {
                return ResourceManager.GetString("SchemaSynchronization_CategoryComparisonOptions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SchemaSynchronizationDependenciesPage column keys are three separate entries with
        /// Col in their names.
        /// </summary>
        public static string SchemaSynchronizationDependenciesPage_Caption {
            get {
                return ResourceManager.GetString("SchemaSynchronizationDependenciesPage_Caption", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationDependenciesPage_ColAffectedObject {
            get {
                return ResourceManager.GetString("SchemaSynchronizationDependenciesPage_ColAffectedObject", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationDependenciesPage_ColDetails {
            get {
                return ResourceManager.GetString("SchemaSynchronizationDependenciesPage_ColDetails", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationDependenciesPage_ColReferencedObject {
            get {
                return ResourceManager.GetString("SchemaSynchronizationDependenciesPage_ColReferencedObject", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationDependenciesPage_Description {
            get {
                return ResourceManager.GetString("SchemaSynchronizationDependenciesPage_Description", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationFileName {
            get {
                return ResourceManager.GetString("SchemaSynchronizationFileName", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationIssuesPage_Caption {
            get {
                return ResourceManager.GetString("SchemaSynchronizationIssuesPage_Caption", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationIssuesPage_Description {
            get {
                return ResourceManager.GetString("SchemaSynchronizationIssuesPage_Description", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationOption_BackupPath {
            get {
                return ResourceManager.GetString("SchemaSynchronizationOption_BackupPath", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationOptionsPageCaption {
            get {
                return ResourceManager.GetString("SchemaSynchronizationOptionsPageCaption", resourceCulture);
            }
        }
        
        public static string SchemaSynchronizationWizardCaption {
            get {
                return ResourceManager.GetString("SchemaSynchronizationWizardCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Script keys begin here; like all others, this class returns their text unformatted.
        /// </summary>
        public static string ScriptAlterComment {
            get {
                return ResourceManager.GetString("ScriptAlterComment", resourceCulture);
            }
        }
        
        public static string ScriptBackupComment {
            get {
                return ResourceManager.GetString("ScriptBackupComment", resourceCulture);
            }
        }
        
        public static string ScriptCreateComment {
            get {
                return ResourceManager.GetString("ScriptCreateComment", resourceCulture);
            }
        }
        
        public static string ScriptCreatingConstraints {
            get {
                return ResourceManager.GetString("ScriptCreatingConstraints", resourceCulture);
            }
        }
        
        public static string ScriptCreatingIndexes {
            get {
                return ResourceManager.GetString("ScriptCreatingIndexes", resourceCulture);
            }
        }
        
        public static string ScriptCreatingNotNullConstraints {
            get {
                return ResourceManager.GetString("ScriptCreatingNotNullConstraints", resourceCulture);
            }
        }
        
        public static string ScriptDeletingTableData {
            get {
                return ResourceManager.GetString("ScriptDeletingTableData", resourceCulture);
            }
        }
        
        public static string ScriptDeletingViewData {
            get {
                return ResourceManager.GetString("ScriptDeletingViewData", resourceCulture);
            }
        }
        
        public static string ScriptDisablingDdlTriggers {
            get {
                return ResourceManager.GetString("ScriptDisablingDdlTriggers", resourceCulture);
            }
        }
        
        public static string ScriptDisablingDmlTriggers {
            get {
                return ResourceManager.GetString("ScriptDisablingDmlTriggers", resourceCulture);
            }
        }
        
        public static string ScriptDisablingObjectKeys {
            get {
                return ResourceManager.GetString("ScriptDisablingObjectKeys", resourceCulture);
            }
        }
        
        public static string ScriptDropComment {
            get {
                return ResourceManager.GetString("ScriptDropComment", resourceCulture);
            }
        }
        
        public static string ScriptDroppingConstraints {
            get {
                return ResourceManager.GetString("ScriptDroppingConstraints", resourceCulture);
            }
        }
        
        public static string ScriptDroppingIndexes {
            get {
                return ResourceManager.GetString("ScriptDroppingIndexes", resourceCulture);
            }
        }
        
        public static string ScriptDroppingNotNullConstraints {
            get {
                return ResourceManager.GetString("ScriptDroppingNotNullConstraints", resourceCulture);
            }
        }
        
        public static string ScriptEnablingDdlTriggers {
            get {
                return ResourceManager.GetString("ScriptEnablingDdlTriggers", resourceCulture);
            }
        }
        
        public static string ScriptEnablingDmlTriggers {
            get {
                return ResourceManager.GetString("ScriptEnablingDmlTriggers", resourceCulture);
            }
        }
        
        public static string ScriptEnablingObjectKeys {
            get {
                return ResourceManager.GetString("ScriptEnablingObjectKeys", resourceCulture);
            }
        }
        
        public static string ScriptFunctionComment {
            get {
                return ResourceManager.GetString("ScriptFunctionComment", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ScriptHead keys come in source and target pairs for backup file, connection string,
        /// server version and snapshot file, each pair being two lookups.
        /// </summary>
        public static string ScriptHeadBackup {
            get {
                return ResourceManager.GetString("ScriptHeadBackup", resourceCulture);
            }
        }
        
        public static string ScriptHeadInfo {
            get {
                return ResourceManager.GetString("ScriptHeadInfo", resourceCulture);
            }
        }
        
        public static string ScriptHeadRunThisScript {
            get {
                return ResourceManager.GetString("ScriptHeadRunThisScript", resourceCulture);
            }
        }
        
        public static string ScriptHeadServerVersion {
            get {
                return ResourceManager.GetString("ScriptHeadServerVersion", resourceCulture);
            }
        }
        
        public static string ScriptHeadSourceBackupFile {
            get {
                return ResourceManager.GetString("ScriptHeadSourceBackupFile", resourceCulture);
            }
        }
        
        public static string ScriptHeadSourceConnString {
            get {
                return ResourceManager.GetString("ScriptHeadSourceConnString", resourceCulture);
            }
        }
        
        public static string ScriptHeadSourceServerVersion {
            get {
                return ResourceManager.GetString("ScriptHeadSourceServerVersion", resourceCulture);
            }
        }
        
        public static string ScriptHeadSourceSnapshotFile {
            get {
                return ResourceManager.GetString("ScriptHeadSourceSnapshotFile", resourceCulture);
            }
        }
        
        public static string ScriptHeadTargetBackupFile {
            get {
                return ResourceManager.GetString("ScriptHeadTargetBackupFile", resourceCulture);
            }
        }
        
        public static string ScriptHeadTargetConnString {
            get {
                return ResourceManager.GetString("ScriptHeadTargetConnString", resourceCulture);
            }
        }
        
        public static string ScriptHeadTargetServerVersion {
            get {
                return ResourceManager.GetString("ScriptHeadTargetServerVersion", resourceCulture);
            }
        }
        
        public static string ScriptHeadTargetSnapshotFile {
            get {
                return ResourceManager.GetString("ScriptHeadTargetSnapshotFile", resourceCulture);
            }
        }
        
        public static string ScriptInsertingTableData {
            get {
                return ResourceManager.GetString("ScriptInsertingTableData", resourceCulture);
            }
        }
        
        public static string ScriptInsertingViewData {
            get {
                return ResourceManager.GetString("ScriptInsertingViewData", resourceCulture);
            }
        }
        
        public static string ScriptProcedureComment {
            get {
                return ResourceManager.GetString("ScriptProcedureComment", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore after ScriptsFolder is part of the key, and the plural Scripts differs
        /// from the Script prefix used by the neighbouring keys.
        /// </summary>
        public static string ScriptsFolder_ErrorMoreThanOneDatabase {
            get {
                return ResourceManager.GetString("ScriptsFolder_ErrorMoreThanOneDatabase", resourceCulture);
            }
        }
        
        public static string ScriptTableComment {
            get {
                return ResourceManager.GetString("ScriptTableComment", resourceCulture);
            }
        }
        
        public static string ScriptUpdatingTableData {
            get {
                return ResourceManager.GetString("ScriptUpdatingTableData", resourceCulture);
            }
        }
        
        public static string ScriptUpdatingViewData {
            get {
                return ResourceManager.GetString("ScriptUpdatingViewData", resourceCulture);
            }
        }
        
        public static string SelectingData {
            get {
                return ResourceManager.GetString("SelectingData", resourceCulture);
            }
        }
        
        public static string SelectReportLocation_Description {
            get {
                return ResourceManager.GetString("SelectReportLocation_Description", resourceCulture);
            }
        }
        
        public static string SetTransactionIsolationLevel {
            get {
                return ResourceManager.GetString("SetTransactionIsolationLevel", resourceCulture);
            }
        }
        
        public static string SnapshotCreationFailed {
            get {
                return ResourceManager.GetString("SnapshotCreationFailed", resourceCulture);
            }
        }
        
        public static string SnapshotFinished {
            get {
                return ResourceManager.GetString("SnapshotFinished", resourceCulture);
            }
        }
        
        public static string SnapshotFolderBrowseDescription {
            get {
                return ResourceManager.GetString("SnapshotFolderBrowseDescription", resourceCulture);
            }
        }
        
        public static string SnapshotStarted {
            get {
                return ResourceManager.GetString("SnapshotStarted", resourceCulture);
            }
        }
        
        public static string SourceWord {
            get {
                return ResourceManager.GetString("SourceWord", resourceCulture);
            }
        }
        
        public static string StartTransaction {
            get {
                return ResourceManager.GetString("StartTransaction", resourceCulture);
            }
        }
        
        public static string StartTransactionDescription {
            get {
                return ResourceManager.GetString("StartTransactionDescription", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string StatusCompare {
            get {
                return ResourceManager.GetString("StatusCompare", resourceCulture);
            }
        }
        
        public static string StopExecutionCmdText {
            get {
                return ResourceManager.GetString("StopExecutionCmdText", resourceCulture);
            }
        }
        
        public static string StopExecutionCmdToolTip {
            get {
                return ResourceManager.GetString("StopExecutionCmdToolTip", resourceCulture);
            }
        }
        
        public static string Succeeded {
            get {
                return ResourceManager.GetString("Succeeded", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as shown, and SynchorizationWizardCancelButtonText below uses
        /// the same spelling.
        /// </summary>
        public static string SynchorizationDirectionDatabaseServerFormat {
            get {
                return ResourceManager.GetString("SynchorizationDirectionDatabaseServerFormat", resourceCulture);
            }
        }
        
        public static string SynchorizationWizardCancelButtonText {
            get {
                return ResourceManager.GetString("SynchorizationWizardCancelButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Synchronization_CategoryCommonDescription and Synchronization_CategoryCommonOptions are
        /// separate entries with no link between them.
        /// </summary>
        public static string Synchronization_CategoryCommonDescription {
            get {
                return ResourceManager.GetString("Synchronization_CategoryCommonDescription", resourceCulture);
            }
        }
        
        public static string Synchronization_CategoryCommonOptions {
            get {
                return ResourceManager.GetString("Synchronization_CategoryCommonOptions", resourceCulture);
            }
        }
        
        public static string SynchronizeCmdText {
            get {
                return ResourceManager.GetString("SynchronizeCmdText", resourceCulture);
            }
        }
        
        public static string SynchronizeCmdToolTip {
            get {
                return ResourceManager.GetString("SynchronizeCmdToolTip", resourceCulture);
            }
        }
        
        public static string SynchronizeObjectAction {
            get {
                return ResourceManager.GetString("SynchronizeObjectAction", resourceCulture);
            }
        }
        
        public static string SynchronizeOperation {
            get {
                return ResourceManager.GetString("SynchronizeOperation", resourceCulture);
            }
        }
        
        public static string Synchronizing {
            get {
                return ResourceManager.GetString("Synchronizing", resourceCulture);
            }
        }
        
        public static string SyncToTheFile {
            get {
                return ResourceManager.GetString("SyncToTheFile", resourceCulture);
            }
        }
        
        public static string TargetWord {
            get {
                return ResourceManager.GetString("TargetWord", resourceCulture);
            }
        }
        
        public static string TextCompareToolWindowCmdToolTip {
            get {
                return ResourceManager.GetString("TextCompareToolWindowCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TooltipProvider keys differ only in their last word; each maps to its own entry.
        /// </summary>
        public static string TooltipProviderCategory {
            get {
                return ResourceManager.GetString("TooltipProviderCategory", resourceCulture);
            }
        }
        
        public static string TooltipProviderDatabase {
            get {
                return ResourceManager.GetString("TooltipProviderDatabase", resourceCulture);
            }
        }
        
        public static string TooltipProviderPath {
            get {
                return ResourceManager.GetString("TooltipProviderPath", resourceCulture);
            }
        }
        
        public static string TooltipProviderRepository {
            get {
                return ResourceManager.GetString("TooltipProviderRepository", resourceCulture);
            }
        }
        
        public static string TooltipProviderRevision {
            get {
                return ResourceManager.GetString("TooltipProviderRevision", resourceCulture);
            }
        }
        
        public static string TooltipProviderServer {
            get {
                return ResourceManager.GetString("TooltipProviderServer", resourceCulture);
            }
        }
        
        public static string TooltipProviderType {
            get {
                return ResourceManager.GetString("TooltipProviderType", resourceCulture);
            }
        }
        
        public static string TooltipProviderVersion {
            get {
                return ResourceManager.GetString("TooltipProviderVersion", resourceCulture);
            }
        }
        
        public static string TryNowButton {
            get {
                return ResourceManager.GetString("TryNowButton", resourceCulture);
            }
        }
        
        public static string UnbreakableCycleWhichFollowingObjects {
            get {
                return ResourceManager.GetString("UnbreakableCycleWhichFollowingObjects", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single-word key is matched as strictly as a long one, with case included.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UpdatingData {
            get {
                return ResourceManager.GetString("UpdatingData", resourceCulture);
            }
        }
        
        public static string ViewDataInDataViewer {
            get {
                return ResourceManager.GetString("ViewDataInDataViewer", resourceCulture);
            }
        }
        
        public static string ViewDiff {
            get {
                return ResourceManager.GetString("ViewDiff", resourceCulture);
            }
        }
        
        public static string WaitWhileCancellingMapping {
            get {
                return ResourceManager.GetString("WaitWhileCancellingMapping", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore and lowercase letter are literal parts of the key, matching the pattern
        /// of Error_s above.
        /// </summary>
        public static string Warning_s {
            get {
                return ResourceManager.GetString("Warning_s", resourceCulture);
            }
        }
        
        public static string WarningNoSelectedObjects {
            get {
                return ResourceManager.GetString("WarningNoSelectedObjects", resourceCulture);
            }
        }
        
        public static string With {
            get {
                return ResourceManager.GetString("With", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last key in the class; like SchemaComparisonYouCanMapManually above, it is looked up
        /// on its own and may fall back to neutral text independently.
        /// </summary>
        public static string YouCanMapManually {
            get {
                return ResourceManager.GetString("YouCanMapManually", resourceCulture);
            }
        }
    }
}
