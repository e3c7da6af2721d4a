namespace Devart.SytaTor
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class SqlCompleteSR
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SqlCompleteSR()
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
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Devart.SytaTor.SqlCompleteSR", typeof(SqlCompleteSR).Assembly);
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

        public static string AliasCellValueEmpty
        {
            get
            {
                return ResourceManager.GetString("AliasCellValueEmpty", resourceCulture);
            }
        }

        public static string AskSnippetDelete
        {
            get
            {
                return ResourceManager.GetString("AskSnippetDelete", resourceCulture);
            }
        }

        public static string AsteriskDeclarationCaption
        {
            get
            {
                return ResourceManager.GetString("AsteriskDeclarationCaption", resourceCulture);
            }
        }

        public static string CannotAccessFileToRename
        {
            get
            {
                return ResourceManager.GetString("CannotAccessFileToRename", resourceCulture);
            }
        }

        public static string CannotCreateSnippetCodeError
        {
            get
            {
                return ResourceManager.GetString("CannotCreateSnippetCodeError", resourceCulture);
            }
        }

        public static string CannotCreateSnippetDirectoryError
        {
            get
            {
                return ResourceManager.GetString("CannotCreateSnippetDirectoryError", resourceCulture);
            }
        }

        public static string CannotCreateSnippetShortcutError
        {
            get
            {
                return ResourceManager.GetString("CannotCreateSnippetShortcutError", resourceCulture);
            }
        }

        public static string CannotFindExpandExecStoredRoutine
        {
            get
            {
                return ResourceManager.GetString("CannotFindExpandExecStoredRoutine", resourceCulture);
            }
        }

        public static string CannotNavigateError
        {
            get
            {
                return ResourceManager.GetString("CannotNavigateError", resourceCulture);
            }
        }

        public static string CannotNavigateToDeclaration
        {
            get
            {
                return ResourceManager.GetString("CannotNavigateToDeclaration", resourceCulture);
            }
        }

        public static string CannotNavigateToDefinition
        {
            get
            {
                return ResourceManager.GetString("CannotNavigateToDefinition", resourceCulture);
            }
        }

        public static string ClickToPreviewChanges
        {
            get
            {
                return ResourceManager.GetString("ClickToPreviewChanges", resourceCulture);
            }
        }

        public static string CodeSnippetController_CompoundActionName
        {
            get
            {
                return ResourceManager.GetString("CodeSnippetController_CompoundActionName", resourceCulture);
            }
        }

        public static string CodeSnippets_DragingNotExists
        {
            get
            {
                return ResourceManager.GetString("CodeSnippets_DragingNotExists", resourceCulture);
            }
        }

        public static string CodeSnippets_SnippetDelete
        {
            get
            {
                return ResourceManager.GetString("CodeSnippets_SnippetDelete", resourceCulture);
            }
        }

        public static string CodeSnippets_TargetFolderNotExists
        {
            get
            {
                return ResourceManager.GetString("CodeSnippets_TargetFolderNotExists", resourceCulture);
            }
        }

        public static string CodeSnippets_TargetInvalid
        {
            get
            {
                return ResourceManager.GetString("CodeSnippets_TargetInvalid", resourceCulture);
            }
        }

        public static string CodeSnippetsCaption
        {
            get
            {
                return ResourceManager.GetString("CodeSnippetsCaption", resourceCulture);
            }
        }

        public static string ConnectCmdText
        {
            get
            {
                return ResourceManager.GetString("ConnectCmdText", resourceCulture);
            }
        }

        public static string ConnectCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("ConnectCmdToolTip", resourceCulture);
            }
        }

        public static string ContextCodeTemplates
        {
            get
            {
                return ResourceManager.GetString("ContextCodeTemplates", resourceCulture);
            }
        }

        public static string CursorTooltip
        {
            get
            {
                return ResourceManager.GetString("CursorTooltip", resourceCulture);
            }
        }

        public static string DatabaseTooltip
        {
            get
            {
                return ResourceManager.GetString("DatabaseTooltip", resourceCulture);
            }
        }

        public static string DateTooltip
        {
            get
            {
                return ResourceManager.GetString("DateTooltip", resourceCulture);
            }
        }

        public static string DefinitionNotFound
        {
            get
            {
                return ResourceManager.GetString("DefinitionNotFound", resourceCulture);
            }
        }

        public static string DisableCodeCompletionCmdText
        {
            get
            {
                return ResourceManager.GetString("DisableCodeCompletionCmdText", resourceCulture);
            }
        }

        public static string DisableCodeCompletionCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("DisableCodeCompletionCmdToolTip", resourceCulture);
            }
        }

        public static string DisconnectCmdText
        {
            get
            {
                return ResourceManager.GetString("DisconnectCmdText", resourceCulture);
            }
        }

        public static string DisconnectCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("DisconnectCmdToolTip", resourceCulture);
            }
        }

        public static string EditCodeCompletionBar_DisplayName
        {
            get
            {
                return ResourceManager.GetString("EditCodeCompletionBar_DisplayName", resourceCulture);
            }
        }

        public static string EditCompleteWordCmdText
        {
            get
            {
                return ResourceManager.GetString("EditCompleteWordCmdText", resourceCulture);
            }
        }

        public static string EditCompleteWordCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("EditCompleteWordCmdToolTip", resourceCulture);
            }
        }

        public static string EditInsertSnippetCmdText
        {
            get
            {
                return ResourceManager.GetString("EditInsertSnippetCmdText", resourceCulture);
            }
        }

        public static string EditInsertSnippetCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("EditInsertSnippetCmdTooltip", resourceCulture);
            }
        }

        public static string EditListMembersCmdText
        {
            get
            {
                return ResourceManager.GetString("EditListMembersCmdText", resourceCulture);
            }
        }

        public static string EditListMembersCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("EditListMembersCmdToolTip", resourceCulture);
            }
        }

        public static string EditParameterInfoCmdText
        {
            get
            {
                return ResourceManager.GetString("EditParameterInfoCmdText", resourceCulture);
            }
        }

        public static string EditParameterInfoCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("EditParameterInfoCmdToolTip", resourceCulture);
            }
        }

        public static string EditQuickInfoCmdText
        {
            get
            {
                return ResourceManager.GetString("EditQuickInfoCmdText", resourceCulture);
            }
        }

        public static string EditQuickInfoCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("EditQuickInfoCmdToolTip", resourceCulture);
            }
        }

        public static string EnableCodeCompletionCmdText
        {
            get
            {
                return ResourceManager.GetString("EnableCodeCompletionCmdText", resourceCulture);
            }
        }

        public static string EnableCodeCompletionCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("EnableCodeCompletionCmdToolTip", resourceCulture);
            }
        }

        public static string GotoDeclarationCmdText
        {
            get
            {
                return ResourceManager.GetString("GotoDeclarationCmdText", resourceCulture);
            }
        }

        public static string GotoDeclarationCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("GotoDeclarationCmdToolTip", resourceCulture);
            }
        }

        public static string GotoDefinitionCmdText
        {
            get
            {
                return ResourceManager.GetString("GotoDefinitionCmdText", resourceCulture);
            }
        }

        public static string GotoDefinitionCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("GotoDefinitionCmdToolTip", resourceCulture);
            }
        }

        public static string InsertIntoDocumentCmdText
        {
            get
            {
                return ResourceManager.GetString("InsertIntoDocumentCmdText", resourceCulture);
            }
        }

        public static string InsertIntoDocumentCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("InsertIntoDocumentCmdTooltip", resourceCulture);
            }
        }

        public static string InsertSemicolonsCmdText
        {
            get
            {
                return ResourceManager.GetString("InsertSemicolonsCmdText", resourceCulture);
            }
        }

        public static string InsertSemicolonsCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("InsertSemicolonsCmdTooltip", resourceCulture);
            }
        }

        public static string InvalidSnippet
        {
            get
            {
                return ResourceManager.GetString("InvalidSnippet", resourceCulture);
            }
        }

        public static string LiteralExistsError
        {
            get
            {
                return ResourceManager.GetString("LiteralExistsError", resourceCulture);
            }
        }

        public static string LiteralIdEmptyError
        {
            get
            {
                return ResourceManager.GetString("LiteralIdEmptyError", resourceCulture);
            }
        }

        public static string LoadingNotification
        {
            get
            {
                return ResourceManager.GetString("LoadingNotification", resourceCulture);
            }
        }

        public static string LoginTooltip
        {
            get
            {
                return ResourceManager.GetString("LoginTooltip", resourceCulture);
            }
        }

        public static string NavigateDeclarationIncompleteMetadata
        {
            get
            {
                return ResourceManager.GetString("NavigateDeclarationIncompleteMetadata", resourceCulture);
            }
        }

        public static string NavigateDefinitionIncompleteMetadata
        {
            get
            {
                return ResourceManager.GetString("NavigateDefinitionIncompleteMetadata", resourceCulture);
            }
        }

        public static string NavigationBusyError
        {
            get
            {
                return ResourceManager.GetString("NavigationBusyError", resourceCulture);
            }
        }

        public static string NavigationError_WrongConnection
        {
            get
            {
                return ResourceManager.GetString("NavigationError_WrongConnection", resourceCulture);
            }
        }

        public static string NoSuggestionsNotification
        {
            get
            {
                return ResourceManager.GetString("NoSuggestionsNotification", resourceCulture);
            }
        }

        public static string NoSymbolToRename
        {
            get
            {
                return ResourceManager.GetString("NoSymbolToRename", resourceCulture);
            }
        }

        public static string RefactoringController_CompoundActionName
        {
            get
            {
                return ResourceManager.GetString("RefactoringController_CompoundActionName", resourceCulture);
            }
        }

        public static string RefactoringImpossibleDueToError
        {
            get
            {
                return ResourceManager.GetString("RefactoringImpossibleDueToError", resourceCulture);
            }
        }

        public static string RefreshSuggestionsCmdText
        {
            get
            {
                return ResourceManager.GetString("RefreshSuggestionsCmdText", resourceCulture);
            }
        }

        public static string RefreshSuggestionsCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("RefreshSuggestionsCmdToolTip", resourceCulture);
            }
        }

        public static string RenameCmdText
        {
            get
            {
                return ResourceManager.GetString("RenameCmdText", resourceCulture);
            }
        }

        public static string RenameCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("RenameCmdToolTip", resourceCulture);
            }
        }

        public static string ResetSuggestionsCmdText
        {
            get
            {
                return ResourceManager.GetString("ResetSuggestionsCmdText", resourceCulture);
            }
        }

        public static string ResetSuggestionsToolTip
        {
            get
            {
                return ResourceManager.GetString("ResetSuggestionsToolTip", resourceCulture);
            }
        }

        public static string ResolvingReferencesMessage
        {
            get
            {
                return ResourceManager.GetString("ResolvingReferencesMessage", resourceCulture);
            }
        }

        public static string SeparateDatabaseChangedCmdText
        {
            get
            {
                return ResourceManager.GetString("SeparateDatabaseChangedCmdText", resourceCulture);
            }
        }

        public static string SeparateDatabaseChangedCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("SeparateDatabaseChangedCmdToolTip", resourceCulture);
            }
        }

        public static string ServerTooltip
        {
            get
            {
                return ResourceManager.GetString("ServerTooltip", resourceCulture);
            }
        }

        public static string ShortcutToPreviewChanges
        {
            get
            {
                return ResourceManager.GetString("ShortcutToPreviewChanges", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_ExpandAsterix
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_ExpandAsterix", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_ExpandExecStatement
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_ExpandExecStatement", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_ExpandInsertStatement
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_ExpandInsertStatement", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_ExpandRoutineBody
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_ExpandRoutineBody", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_ExpandUpdateStatement
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_ExpandUpdateStatement", resourceCulture);
            }
        }

        public static string SmartTagWindow_lbText_InsertSnippet
        {
            get
            {
                return ResourceManager.GetString("SmartTagWindow_lbText_InsertSnippet", resourceCulture);
            }
        }

        public static string SnippetExists
        {
            get
            {
                return ResourceManager.GetString("SnippetExists", resourceCulture);
            }
        }

        public static string SnippetWasModifiedWarning
        {
            get
            {
                return ResourceManager.GetString("SnippetWasModifiedWarning", resourceCulture);
            }
        }

        public static string SpecifyNewName
        {
            get
            {
                return ResourceManager.GetString("SpecifyNewName", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_QuoteAllways
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_QuoteAllways", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_QuoteIdentifiers
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_QuoteIdentifiers", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_QuoteWhenIntersectsWithReserved
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_QuoteWhenIntersectsWithReserved", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_QuoteWhenNeeded
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_QuoteWhenNeeded", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithDatabaseExample
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithDatabaseExample", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithDatabaseName
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithDatabaseName", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithSchemaExample
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithSchemaExample", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithSchemaName
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithSchemaName", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithTableExample
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithTableExample", resourceCulture);
            }
        }

        public static string SqlCompleteAdvancedPage_WithTableName
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAdvancedPage_WithTableName", resourceCulture);
            }
        }

        public static string SqlCompleteAliasPage
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteAliasPage", resourceCulture);
            }
        }

        public static string SqlCompleteGeneralPage
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteGeneralPage", resourceCulture);
            }
        }

        public static string SqlCompleteListMembersPage
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteListMembersPage", resourceCulture);
            }
        }

        public static string SqlCompleteOptionPage_EnableCodeCompeltionText
        {
            get
            {
                return ResourceManager.GetString("SqlCompleteOptionPage_EnableCodeCompeltionText", resourceCulture);
            }
        }

        public static string SubstitutionTypePredefined
        {
            get
            {
                return ResourceManager.GetString("SubstitutionTypePredefined", resourceCulture);
            }
        }

        public static string SubstitutionTypeUser
        {
            get
            {
                return ResourceManager.GetString("SubstitutionTypeUser", resourceCulture);
            }
        }

        public static string SyntaxIsDisabled
        {
            get
            {
                return ResourceManager.GetString("SyntaxIsDisabled", resourceCulture);
            }
        }

        public static string TimeTooltip
        {
            get
            {
                return ResourceManager.GetString("TimeTooltip", resourceCulture);
            }
        }

        public static string TogglePreviewCmdText
        {
            get
            {
                return ResourceManager.GetString("TogglePreviewCmdText", resourceCulture);
            }
        }

        public static string TogglePreviewCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("TogglePreviewCmdTooltip", resourceCulture);
            }
        }

        public static string ToolbarSql_DisplayName
        {
            get
            {
                return ResourceManager.GetString("ToolbarSql_DisplayName", resourceCulture);
            }
        }

        public static string UserTooltip
        {
            get
            {
                return ResourceManager.GetString("UserTooltip", resourceCulture);
            }
        }

        public static string ViewCodeSnippetsCmdText
        {
            get
            {
                return ResourceManager.GetString("ViewCodeSnippetsCmdText", resourceCulture);
            }
        }

        public static string ViewCodeSnippetsCmdToolTip
        {
            get
            {
                return ResourceManager.GetString("ViewCodeSnippetsCmdToolTip", resourceCulture);
            }
        }

        public static string ViewSnippetManagerCmdText
        {
            get
            {
                return ResourceManager.GetString("ViewSnippetManagerCmdText", resourceCulture);
            }
        }

        public static string ViewSnippetManagerCmdTooltip
        {
            get
            {
                return ResourceManager.GetString("ViewSnippetManagerCmdTooltip", resourceCulture);
            }
        }
    }
}
