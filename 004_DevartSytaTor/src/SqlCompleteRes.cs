/*
 * Serves localized interface text from the embedded resource set Devart.SytaTor.SqlCompleteRes
 * through static string properties. The first read of any property creates one ResourceManager
 * bound to this class's assembly and stores it in a static field, and every later read reuses it.
 * Each property passes its own fixed key and the shared resourceCulture field to GetString, so the
 * text is looked up again on every read rather than held here. Assigning Culture changes the
 * lookup for all later reads in the process; while it stays null, each lookup follows the calling
 * thread's current UI culture. Set Culture before reading any string it should affect.
 */
namespace Devart.SytaTor
{ 
    /// <summary>
    /// Strongly typed wrapper over the embedded resource set "Devart.SytaTor.SqlCompleteRes"; each
    /// property returns the text stored under the key of the same name. Every key string must match
    /// an entry in the resource file exactly, because a renamed or missing key is not caught at
    /// compile time: GetString then returns null and the control shows no text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class SqlCompleteRes {
        
        /// <summary>
        /// Single manager shared by every property below. It stays null until the ResourceManager
        /// getter first runs, so the resource set is not opened until some text is actually
        /// requested. After that it holds the same instance for the rest of the run.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString call. It starts null, and GetString treats a null
        /// culture as the current thread's CurrentUICulture. So by default each read follows the UI
        /// culture of whichever thread makes it, and two threads with different UI cultures can get
        /// different text from the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal and empty. All members are static, so an instance would carry no data, and code
        /// outside this assembly cannot create one at all.
        /// </summary>
        internal SqlCompleteRes() {
        }
        
        /// <summary>
        /// Hidden from code completion by default but still public. Other code can use it to read a
        /// key that has no wrapper property here, for example ResourceManager.GetString(key,
        /// Culture), and so keep the same culture rule as the wrappers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Compares by reference, so no overloaded equality operator takes part. Once the
                // field has been assigned, this branch is skipped and the stored manager is
                // returned without being rebuilt.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the embedded resource's full name without the
                    // culture suffix and the .resources extension. With this name, the neutral set
                    // is looked up as Devart.SytaTor.SqlCompleteRes.resources inside this class's
                    // assembly, and culture-specific sets are looked up in satellite assemblies.
                    // The constructor loads nothing itself. A base name that matches no resource
                    // only shows up later, when GetString finds no usable set even after falling
                    // back and throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.SqlCompleteRes", typeof(SqlCompleteRes).Assembly);
                    // The manager is built in a local first and only then stored in the static
                    // field, so any reader sees the field as either null or a fully constructed
                    // manager.
                    resourceMan = temp;
                }
                // Every call after the first returns the same instance, which lets ResourceManager
                // keep the resource sets it has already loaded for each culture between property
                // reads instead of reopening them.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Hidden from completion like ResourceManager. Because the backing field is static, the
        /// value is process-wide: a culture assigned on one thread governs the lookups made from
        /// every thread.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until a caller assigns a culture. Null here does not mean the
                // invariant culture. It means the thread's current UI culture is used at the
                // moment each lookup happens.
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read, because no string is kept here, while
                // text that was already read stays in the language it was read in. Example: after
                // setting fr-FR, a read tries fr-FR, then fr, then the neutral set, and takes the
                // first one that has the key. Assigning null goes back to following the thread's
                // UI culture.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each property below has this same shape: one GetString call with its own literal key and
        /// the shared culture. Adding a string therefore takes two steps, a new entry in the
        /// resource file and a new property here. Either one without the other gives a property
        /// with nothing behind it, or an entry that code never reads.
        /// </summary>
        public static string AdvancedOptionPage_chkInsertingParentheses_Text {
            get {
                // Worked lookup: with Culture null and a thread UI culture of de-DE, GetString
                // checks de-DE, then de, then the neutral set, and the first set holding this key
                // wins. If the stored value is not a string, GetString throws
                // InvalidOperationException instead of returning it.
                return ResourceManager.GetString("AdvancedOptionPage_chkInsertingParentheses_Text", resourceCulture);
            }
        }

        public static string AdvancedOptionPage_chkQualifyColumnName_Text {
            get {
                return ResourceManager.GetString("AdvancedOptionPage_chkQualifyColumnName_Text", resourceCulture);
            }
        }

        public static string AdvancedOptionPage_chkQualifyColumnNameWithAlias_Text {
            get {
                return ResourceManager.GetString("AdvancedOptionPage_chkQualifyColumnNameWithAlias_Text", resourceCulture);
            }
        }

        public static string AdvancedOptionPage_chkReverseOrderInJoinCondition_Text {
            get {
                return ResourceManager.GetString("AdvancedOptionPage_chkReverseOrderInJoinCondition_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The same trailing key part ohGeneralSettings_Text also appears under AliasOptionsPage_,
        /// GeneralOptionPage_ and ListMembersOptionsPage_. These are four separate resource
        /// entries, translated and edited independently, so changing the text behind one leaves the
        /// other three as they are.
        /// </summary>
        public static string AdvancedOptionPage_ohGeneralSettings_Text {
            get {
                return ResourceManager.GetString("AdvancedOptionPage_ohGeneralSettings_Text", resourceCulture);
            }
        }

        /// <summary>
        /// Properties are ordered alphabetically by key, ignoring case, which keeps each prefix in
        /// one contiguous block. For example, AliasOptionsPage_ follows AdvancedOptionPage_, and
        /// within the block cbGenerateAliasesInUpperCase comes before cbGenerateASClause. Keeping
        /// that order shows where a new key belongs.
        /// </summary>
        public static string AliasOptionsPage_btMoveDown_ToolTip {
            get {
                return ResourceManager.GetString("AliasOptionsPage_btMoveDown_ToolTip", resourceCulture);
            }
        }

        public static string AliasOptionsPage_btMoveUp_ToolTip {
            get {
                return ResourceManager.GetString("AliasOptionsPage_btMoveUp_ToolTip", resourceCulture);
            }
        }

        public static string AliasOptionsPage_btRemove_ToolTip {
            get {
                return ResourceManager.GetString("AliasOptionsPage_btRemove_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        /// The _Properties_Caption ending is simply part of the key. GetString matches the whole
        /// string, case-sensitively unless the manager's IgnoreCase is set, so the suffix has to
        /// appear in the resource file exactly as written here.
        /// </summary>
        public static string AliasOptionsPage_cbEnableAliasGenerator_Properties_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_cbEnableAliasGenerator_Properties_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_cbExcludeNamePrefixes_Text {
            get {
                return ResourceManager.GetString("AliasOptionsPage_cbExcludeNamePrefixes_Text", resourceCulture);
            }
        }

        public static string AliasOptionsPage_cbExcludeNames_Text {
            get {
                return ResourceManager.GetString("AliasOptionsPage_cbExcludeNames_Text", resourceCulture);
            }
        }

        public static string AliasOptionsPage_cbGenerateAliasesInUpperCase_Properties_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_cbGenerateAliasesInUpperCase_Properties_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_cbGenerateASClause_Properties_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_cbGenerateASClause_Properties_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_gvAliases_ActionColumn {
            get {
                return ResourceManager.GetString("AliasOptionsPage_gvAliases_ActionColumn", resourceCulture);
            }
        }

        public static string AliasOptionsPage_gvAliases_ConditionColumn {
            get {
                return ResourceManager.GetString("AliasOptionsPage_gvAliases_ConditionColumn", resourceCulture);
            }
        }

        /// <summary>
        /// The _Alias and _Condition keys in these two pairs are four independent entries that
        /// share only a prefix. Editing the text behind the caption of one does not change its
        /// samples or its counterpart.
        /// </summary>
        public static string AliasOptionsPage_lbMaskCaption_Alias {
            get {
                return ResourceManager.GetString("AliasOptionsPage_lbMaskCaption_Alias", resourceCulture);
            }
        }

        public static string AliasOptionsPage_lbMaskCaption_Condition {
            get {
                return ResourceManager.GetString("AliasOptionsPage_lbMaskCaption_Condition", resourceCulture);
            }
        }

        public static string AliasOptionsPage_lbMaskSamples_Alias {
            get {
                return ResourceManager.GetString("AliasOptionsPage_lbMaskSamples_Alias", resourceCulture);
            }
        }

        public static string AliasOptionsPage_lbMaskSamples_Condition {
            get {
                return ResourceManager.GetString("AliasOptionsPage_lbMaskSamples_Condition", resourceCulture);
            }
        }

        public static string AliasOptionsPage_miEdit_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_miEdit_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_miMoveDown_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_miMoveDown_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_miMoveUp_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_miMoveUp_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_miRemove_Caption {
            get {
                return ResourceManager.GetString("AliasOptionsPage_miRemove_Caption", resourceCulture);
            }
        }

        public static string AliasOptionsPage_noAlias {
            get {
                return ResourceManager.GetString("AliasOptionsPage_noAlias", resourceCulture);
            }
        }

        public static string AliasOptionsPage_ohGeneralSettings_Text {
            get {
                return ResourceManager.GetString("AliasOptionsPage_ohGeneralSettings_Text", resourceCulture);
            }
        }

        /// <summary>
        /// Keys with the CodeSnippetsControl_ prefix are separate from the SnippetManagerForm_
        /// ones. In particular, CodeSnippetsControl_cbLanguageSelector_Hint and
        /// SnippetManagerForm_cbLanguageSelector_Hint are two entries, so changing one hint's
        /// wording leaves the other unchanged.
        /// </summary>
        public static string CodeSnippetsControl_btDelete_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_btDelete_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_btNewFolder_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_btNewFolder_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_btPreview_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_btPreview_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_btRefresh_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_btRefresh_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_btSnippetManager_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_btSnippetManager_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_cbLanguageSelector_Hint {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_cbLanguageSelector_Hint", resourceCulture);
            }
        }

        public static string CodeSnippetsControl_lblPreview_Text {
            get {
                return ResourceManager.GetString("CodeSnippetsControl_lblPreview_Text", resourceCulture);
            }
        }

        /// <summary>
        /// All of these reads go through the one cached manager. Reading the whole
        /// GeneralOptionPage_ block loads the resource set for the active culture on the first read
        /// and serves the remaining keys from the set already in memory.
        /// </summary>
        public static string GeneralOptionPage_cbAutorefresh_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbAutorefresh_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbCheckUpdatesOnStartup_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbCheckUpdatesOnStartup_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableAutoListMembers_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableAutoListMembers_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableAutoParamInfo_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableAutoParamInfo_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableHighlight_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableHighlight_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableMemberList_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableMemberList_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableNavigation_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableNavigation_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableParamInfo_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableParamInfo_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableQuickInfo_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableQuickInfo_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableSmartTag_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableSmartTag_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableSnippets_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableSnippets_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbEnableSqlComplete_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbEnableSqlComplete_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_cbSmartRefresh_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_cbSmartRefresh_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_lbRefreshPeriodMin_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_lbRefreshPeriodMin_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_lbTriggerSuggestion_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_lbTriggerSuggestion_Text", resourceCulture);
            }
        }

        /// <summary>
        /// A key that extends another key by a suffix, such as lbTriggerSuggestionMs after
        /// lbTriggerSuggestion, is still a separate entry. The lookup never falls back from a
        /// longer key to a shorter one or the reverse.
        /// </summary>
        public static string GeneralOptionPage_lbTriggerSuggestionMs_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_lbTriggerSuggestionMs_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_ohGeneralSettings_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_ohGeneralSettings_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_ohRefresh_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_ohRefresh_Text", resourceCulture);
            }
        }

        public static string GeneralOptionPage_ohTestOptions_Text {
            get {
                return ResourceManager.GetString("GeneralOptionPage_ohTestOptions_Text", resourceCulture);
            }
        }

        /// <summary>
        /// Keys with the ListMembersOptionsPage_ prefix start here.
        /// ListMembersOptionsPage_cbSortByRelevance_Properties_Caption and the final
        /// SqlCompleteAdvancedOptionPage_chkSortByRelevance_Text property are distinct keys, so
        /// each one resolves on its own.
        /// </summary>
        public static string ListMembersOptionsPage_cbAllowCircular_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbAllowCircular_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbAutoSelectItems_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbAutoSelectItems_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbBreakOnCommit_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbBreakOnCommit_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbCamelCase_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbCamelCase_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbEnableAutoCommit_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbEnableAutoCommit_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbImmediateCommitSnippet_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbImmediateCommitSnippet_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbMatch_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbMatch_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbSortByRelevance_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbSortByRelevance_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbUseTab_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbUseTab_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_cbUseWhitespace_Properties_Caption {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_cbUseWhitespace_Properties_Caption", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_ohCommitSettings_Text {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_ohCommitSettings_Text", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_ohFilteringSettings_Text {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_ohFilteringSettings_Text", resourceCulture);
            }
        }

        public static string ListMembersOptionsPage_ohGeneralSettings_Text {
            get {
                return ResourceManager.GetString("ListMembersOptionsPage_ohGeneralSettings_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The value is returned exactly as stored for the chosen culture. Nothing here trims,
        /// formats or escapes it, so any placeholders or markers inside the stored text reach the
        /// caller unchanged.
        /// </summary>
        public static string LiteralEditorForm_btCancel_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_btCancel_Text", resourceCulture);
            }
        }

        public static string LiteralEditorForm_btOk_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_btOk_Text", resourceCulture);
            }
        }

        /// <summary>
        /// LiteralEditorForm_lbDescription_Text and SnippetManagerForm_lbDescription_Text are
        /// different entries. Each form reads only its own key, even where the trailing part of the
        /// name is the same.
        /// </summary>
        public static string LiteralEditorForm_lbDescription_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_lbDescription_Text", resourceCulture);
            }
        }

        public static string LiteralEditorForm_lbName_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_lbName_Text", resourceCulture);
            }
        }

        public static string LiteralEditorForm_lbValue_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_lbValue_Text", resourceCulture);
            }
        }

        public static string LiteralEditorForm_this_Text {
            get {
                return ResourceManager.GetString("LiteralEditorForm_this_Text", resourceCulture);
            }
        }

        /// <summary>
        /// These two keys are the only ones with the MemberListWindow_ prefix. Like every other
        /// wrapper here, each read goes back to the manager rather than reusing an earlier result.
        /// </summary>
        public static string MemberListWindow_lbNotification_Text {
            get {
                return ResourceManager.GetString("MemberListWindow_lbNotification_Text", resourceCulture);
            }
        }

        public static string MemberListWindow_slComparisonLink_Text {
            get {
                return ResourceManager.GetString("MemberListWindow_slComparisonLink_Text", resourceCulture);
            }
        }

        /// <summary>
        /// RenameForm_lbLocation_Text is independent of SnippetManagerForm_lbLocation_Text. Keys
        /// that share a trailing part across prefixes never share a value through this class.
        /// </summary>
        public static string RenameForm_chkComments_Text {
            get {
                return ResourceManager.GetString("RenameForm_chkComments_Text", resourceCulture);
            }
        }

        public static string RenameForm_chkOverloads_Text {
            get {
                return ResourceManager.GetString("RenameForm_chkOverloads_Text", resourceCulture);
            }
        }

        public static string RenameForm_chkPreview_Text {
            get {
                return ResourceManager.GetString("RenameForm_chkPreview_Text", resourceCulture);
            }
        }

        public static string RenameForm_chkStrings_Text {
            get {
                return ResourceManager.GetString("RenameForm_chkStrings_Text", resourceCulture);
            }
        }

        public static string RenameForm_lbLocation_Text {
            get {
                return ResourceManager.GetString("RenameForm_lbLocation_Text", resourceCulture);
            }
        }

        public static string RenameForm_lbNewName_Text {
            get {
                return ResourceManager.GetString("RenameForm_lbNewName_Text", resourceCulture);
            }
        }

        public static string RenameForm_this_Text {
            get {
                return ResourceManager.GetString("RenameForm_this_Text", resourceCulture);
            }
        }

        /// <summary>
        /// RenamePreviewForm_ keys follow RenameForm_ because F sorts before P. Their _this_Text
        /// entry is separate from RenameForm_this_Text and LiteralEditorForm_this_Text.
        /// </summary>
        public static string RenamePreviewForm_lbPreview_Text {
            get {
                return ResourceManager.GetString("RenamePreviewForm_lbPreview_Text", resourceCulture);
            }
        }

        public static string RenamePreviewForm_lbRename_Text {
            get {
                return ResourceManager.GetString("RenamePreviewForm_lbRename_Text", resourceCulture);
            }
        }

        public static string RenamePreviewForm_this_Text {
            get {
                return ResourceManager.GetString("RenamePreviewForm_this_Text", resourceCulture);
            }
        }

        public static string RenamePreviewForm_waitControl_Description {
            get {
                return ResourceManager.GetString("RenamePreviewForm_waitControl_Description", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_Text {
            get {
                return ResourceManager.GetString("SmartTagWindow_lbText_Text", resourceCulture);
            }
        }

        /// <summary>
        /// SnippetManagerForm_ is the largest prefix block here, with thirty-four properties. New
        /// keys for it go in alphabetical position inside this block, before the
        /// SqlCompleteAdvancedOptionPage_ entry at the end.
        /// </summary>
        public static string SnippetManagerForm_btAddLiteral_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_btAddLiteral_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_btChangeLocation_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_btChangeLocation_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_btClose_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_btClose_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_btEditLiteral_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_btEditLiteral_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_btRemoveLiteral_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_btRemoveLiteral_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_cbLanguageSelector_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_cbLanguageSelector_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_languageItem_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_languageItem_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbDescription_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbDescription_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbLanguage_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbLanguage_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbLiterals_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbLiterals_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbLocation_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbLocation_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbShortcut_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbShortcut_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbText_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbText_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_lbTitle_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_lbTitle_Text", resourceCulture);
            }
        }

        public static string SnippetManagerForm_locationLabelItem_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_locationLabelItem_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// From here on, menu keys come in _Caption and _Hint pairs, each pair made of two entries.
        /// Renaming an item in the resource file means updating both literal keys here, or the
        /// wrapper whose key no longer matches stops finding its text.
        /// </summary>
        public static string SnippetManagerForm_miCancel_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miCancel_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miCancel_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miCancel_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miDelete_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miDelete_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miDelete_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miDelete_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNew_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNew_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNew_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNew_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNewFolder_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNewFolder_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNewFolder_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNewFolder_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNewSnippet_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNewSnippet_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miNewSnippet_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miNewSnippet_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miRefresh_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miRefresh_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miRefresh_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miRefresh_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miRemove_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miRemove_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miRemove_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miRemove_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miSave_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miSave_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miSave_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miSave_Hint", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miShare_Caption {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miShare_Caption", resourceCulture);
            }
        }

        public static string SnippetManagerForm_miShare_Hint {
            get {
                return ResourceManager.GetString("SnippetManagerForm_miShare_Hint", resourceCulture);
            }
        }

        /// <summary>
        /// Like the other _this_Text keys, this one is read only when the property is accessed, so
        /// the culture in effect at that moment decides which text is returned.
        /// </summary>
        public static string SnippetManagerForm_this_Text {
            get {
                return ResourceManager.GetString("SnippetManagerForm_this_Text", resourceCulture);
            }
        }

        /// <summary>
        /// This is the only key with the SqlCompleteAdvancedOptionPage_ prefix, and it sorts after
        /// SnippetManagerForm_. It is separate from
        /// ListMembersOptionsPage_cbSortByRelevance_Properties_Caption, so the two entries are
        /// stored and translated independently even if they hold the same text.
        /// </summary>
        public static string SqlCompleteAdvancedOptionPage_chkSortByRelevance_Text {
            get {
                // The lookup has the same culture rule as every wrapper above: the explicit
                // Culture if one was assigned, otherwise the calling thread's UI culture, falling
                // back toward the neutral set.
                return ResourceManager.GetString("SqlCompleteAdvancedOptionPage_chkSortByRelevance_Text", resourceCulture);
            }
        }
    }
}
