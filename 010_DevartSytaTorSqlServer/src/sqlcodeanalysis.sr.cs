/*
 * Supplies localized text for code analysis rules through static properties: one Description and
 * one Message for each of 33 rule codes under the BP, DP and PF prefixes. Each getter passes its
 * own literal key, and the culture held in resourceCulture, to a single ResourceManager. That
 * manager is created on first use from resources embedded in the assembly that holds this type.
 * Setting Culture changes the language of every later lookup in the class. Leaving it null makes
 * the manager use the calling thread's UI culture. No call order is required, because the manager
 * builds itself lazily.
 */
namespace Devart.SytaTor.SqlServer {
    /// <summary>
    ///   Represents the string resources for SQL Code Analysis
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class SqlCodeAnalysisSR {
        
        /// <summary>
        /// Cache for the manager built by the ResourceManager getter. It stays null until the first
        /// lookup, and every string property reuses it after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to each GetString call. Its starting value is null, which tells the
        /// manager to use the calling thread's current UI culture instead of a fixed one.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Initializes a new instance of the type.
        /// </summary>
        internal SqlCodeAnalysisSR() {
        }

        /// <summary>
        ///   Represents the copy of an existing <see cref="global::System.Resources.ResourceManager"/> instance, belonging to this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager on the first read and returns the cached instance afterwards, so
            // the construction cost is paid once rather than on each string lookup.
            get {
                // No lock is taken here. Concurrent first reads may each build a manager, and
                // whichever assignment lands last is kept; both instances read the same embedded
                // resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the namespace-qualified name of the embedded
                    // .resources entry. If no resource set can be found for the neutral culture,
                    // lookups throw MissingManifestResourceException instead of returning text.
                    // Satellite assemblies for other cultures are located relative to this type's
                    // assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.SqlServer.SqlCodeAnalysisSR", typeof(SqlCodeAnalysisSR).Assembly);
                    resourceMan = temp;
                }
                // Every string property reaches the resources through this return value, so a
                // failure to construct the manager surfaces on the first property read, not at
                // type load.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Represents the CultureInfo for resource manager
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, which is null until someone sets it.
            get {
                return resourceCulture;
            }
            // The field is static, so a value set here applies to reads from every thread, not
            // just the caller's. For example, after setting fr-FR, BP001_Message is looked up in
            // the fr-FR resources, then in fr, then in the neutral set.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The key is a string literal that happens to equal the property name; it is not derived
        /// from it. Renaming one side therefore needs the other changed by hand. GetString returns
        /// null when the key is absent from every culture in the fallback chain, so callers can
        /// receive null.
        /// </summary>
        public static string BP001_Description {
            get {
                return ResourceManager.GetString("BP001_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each rule code has a Message entry beside its Description under the same prefix and
        /// number; BP001 through BP013 all have both.
        /// </summary>
        public static string BP001_Message {
            get {
                return ResourceManager.GetString("BP001_Message", resourceCulture);
            }
        }
        
        public static string BP002_Description {
            get {
                return ResourceManager.GetString("BP002_Description", resourceCulture);
            }
        }
        
        public static string BP002_Message {
            get {
                return ResourceManager.GetString("BP002_Message", resourceCulture);
            }
        }
        
        public static string BP003_Description {
            get {
                return ResourceManager.GetString("BP003_Description", resourceCulture);
            }
        }
        
        public static string BP003_Message {
            get {
                return ResourceManager.GetString("BP003_Message", resourceCulture);
            }
        }
        
        public static string BP004_Description {
            get {
                return ResourceManager.GetString("BP004_Description", resourceCulture);
            }
        }
        
        public static string BP004_Message {
            get {
                return ResourceManager.GetString("BP004_Message", resourceCulture);
            }
        }
        
        public static string BP005_Description {
            get {
                return ResourceManager.GetString("BP005_Description", resourceCulture);
            }
        }
        
        public static string BP005_Message {
            get {
                return ResourceManager.GetString("BP005_Message", resourceCulture);
            }
        }
        
        public static string BP006_Description {
            get {
                return ResourceManager.GetString("BP006_Description", resourceCulture);
            }
        }
        
        public static string BP006_Message {
            get {
                return ResourceManager.GetString("BP006_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters in this class take no arguments, so any placeholders inside a resource
        /// string are left for the caller to fill.
        /// </summary>
        public static string BP007_Description {
            get {
                return ResourceManager.GetString("BP007_Description", resourceCulture);
            }
        }
        
        public static string BP007_Message {
            get {
                return ResourceManager.GetString("BP007_Message", resourceCulture);
            }
        }
        
        public static string BP008_Description {
            get {
                return ResourceManager.GetString("BP008_Description", resourceCulture);
            }
        }
        
        public static string BP008_Message {
            get {
                return ResourceManager.GetString("BP008_Message", resourceCulture);
            }
        }
        
        public static string BP009_Description {
            get {
                return ResourceManager.GetString("BP009_Description", resourceCulture);
            }
        }
        
        public static string BP009_Message {
            get {
                return ResourceManager.GetString("BP009_Message", resourceCulture);
            }
        }
        
        public static string BP010_Description {
            get {
                return ResourceManager.GetString("BP010_Description", resourceCulture);
            }
        }
        
        public static string BP010_Message {
            get {
                return ResourceManager.GetString("BP010_Message", resourceCulture);
            }
        }
        
        public static string BP011_Description {
            get {
                return ResourceManager.GetString("BP011_Description", resourceCulture);
            }
        }
        
        public static string BP011_Message {
            get {
                return ResourceManager.GetString("BP011_Message", resourceCulture);
            }
        }
        
        public static string BP012_Description {
            get {
                return ResourceManager.GetString("BP012_Description", resourceCulture);
            }
        }
        
        public static string BP012_Message {
            get {
                return ResourceManager.GetString("BP012_Message", resourceCulture);
            }
        }
        
        public static string BP013_Description {
            get {
                return ResourceManager.GetString("BP013_Description", resourceCulture);
            }
        }
        
        public static string BP013_Message {
            get {
                return ResourceManager.GetString("BP013_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// DP001 through DP008 follow the same pairing. Each read repeats the lookup instead of
        /// storing the result, so a Culture change between two reads of the same property yields
        /// text in the new culture.
        /// </summary>
        public static string DP001_Description {
            get {
                return ResourceManager.GetString("DP001_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in this class, this one passes resourceCulture explicitly. When that
        /// culture is null, the thread's UI culture is resolved at the moment of this call, not
        /// when the manager was built.
        /// </summary>
        public static string DP001_Message {
            get {
                return ResourceManager.GetString("DP001_Message", resourceCulture);
            }
        }
        
        public static string DP002_Description {
            get {
                return ResourceManager.GetString("DP002_Description", resourceCulture);
            }
        }
        
        public static string DP002_Message {
            get {
                return ResourceManager.GetString("DP002_Message", resourceCulture);
            }
        }
        
        public static string DP003_Description {
            get {
                return ResourceManager.GetString("DP003_Description", resourceCulture);
            }
        }
        
        public static string DP003_Message {
            get {
                return ResourceManager.GetString("DP003_Message", resourceCulture);
            }
        }
        
        public static string DP004_Description {
            get {
                return ResourceManager.GetString("DP004_Description", resourceCulture);
            }
        }
        
        public static string DP004_Message {
            get {
                return ResourceManager.GetString("DP004_Message", resourceCulture);
            }
        }
        
        public static string DP005_Description {
            get {
                return ResourceManager.GetString("DP005_Description", resourceCulture);
            }
        }
        
        public static string DP005_Message {
            get {
                return ResourceManager.GetString("DP005_Message", resourceCulture);
            }
        }
        
        public static string DP006_Description {
            get {
                return ResourceManager.GetString("DP006_Description", resourceCulture);
            }
        }
        
        public static string DP006_Message {
            get {
                return ResourceManager.GetString("DP006_Message", resourceCulture);
            }
        }
        
        public static string DP007_Description {
            get {
                return ResourceManager.GetString("DP007_Description", resourceCulture);
            }
        }
        
        public static string DP007_Message {
            get {
                return ResourceManager.GetString("DP007_Message", resourceCulture);
            }
        }
        
        public static string DP008_Description {
            get {
                return ResourceManager.GetString("DP008_Description", resourceCulture);
            }
        }
        
        public static string DP008_Message {
            get {
                return ResourceManager.GetString("DP008_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// PF001 through PF012 complete the set. A new rule needs both a Description and a Message
        /// entry in the resource file under these exact keys; otherwise its getters return null.
        /// </summary>
        public static string PF001_Description {
            get {
                return ResourceManager.GetString("PF001_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Description and Message share the number and differ only in the suffix, so code that
        /// builds a key from a rule code plus a suffix would find these same entries.
        /// </summary>
        public static string PF001_Message {
            get {
                return ResourceManager.GetString("PF001_Message", resourceCulture);
            }
        }
        
        public static string PF002_Description {
            get {
                return ResourceManager.GetString("PF002_Description", resourceCulture);
            }
        }
        
        public static string PF002_Message {
            get {
                return ResourceManager.GetString("PF002_Message", resourceCulture);
            }
        }
        
        public static string PF003_Description {
            get {
                return ResourceManager.GetString("PF003_Description", resourceCulture);
            }
        }
        
        public static string PF003_Message {
            get {
                return ResourceManager.GetString("PF003_Message", resourceCulture);
            }
        }
        
        public static string PF004_Description {
            get {
                return ResourceManager.GetString("PF004_Description", resourceCulture);
            }
        }
        
        public static string PF004_Message {
            get {
                return ResourceManager.GetString("PF004_Message", resourceCulture);
            }
        }
        
        public static string PF005_Description {
            get {
                return ResourceManager.GetString("PF005_Description", resourceCulture);
            }
        }
        
        public static string PF005_Message {
            get {
                return ResourceManager.GetString("PF005_Message", resourceCulture);
            }
        }
        
        public static string PF006_Description {
            get {
                return ResourceManager.GetString("PF006_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing translation for one culture falls back along the culture chain toward the
        /// neutral resources before null is returned, so partial translations still produce text.
        /// </summary>
        public static string PF006_Message {
            get {
                return ResourceManager.GetString("PF006_Message", resourceCulture);
            }
        }
        
        public static string PF007_Description {
            get {
                return ResourceManager.GetString("PF007_Description", resourceCulture);
            }
        }
        
        public static string PF007_Message {
            get {
                return ResourceManager.GetString("PF007_Message", resourceCulture);
            }
        }
        
        public static string PF008_Description {
            get {
                return ResourceManager.GetString("PF008_Description", resourceCulture);
            }
        }
        
        public static string PF008_Message {
            get {
                return ResourceManager.GetString("PF008_Message", resourceCulture);
            }
        }
        
        public static string PF009_Description {
            get {
                return ResourceManager.GetString("PF009_Description", resourceCulture);
            }
        }
        
        public static string PF009_Message {
            get {
                return ResourceManager.GetString("PF009_Message", resourceCulture);
            }
        }
        
        public static string PF010_Description {
            get {
                return ResourceManager.GetString("PF010_Description", resourceCulture);
            }
        }
        
        public static string PF010_Message {
            get {
                return ResourceManager.GetString("PF010_Message", resourceCulture);
            }
        }
        
        public static string PF011_Description {
            get {
                return ResourceManager.GetString("PF011_Description", resourceCulture);
            }
        }
        
        public static string PF011_Message {
            get {
                return ResourceManager.GetString("PF011_Message", resourceCulture);
            }
        }
        
        public static string PF012_Description {
            get {
                return ResourceManager.GetString("PF012_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the 66 getters. Like the others, it looks the text up afresh on each
        /// read; the class keeps no cache apart from the manager itself.
        /// </summary>
        public static string PF012_Message {
            get {
                return ResourceManager.GetString("PF012_Message", resourceCulture);
            }
        }
    }
}
