using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;

namespace Devart.SytaTor.SqlServer
{
    /// <summary>
    /// Class representing the 'SqlFormatterSR' resources class
    /// </summary>
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    public class SqlFormatterSR
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal SqlFormatterSR()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Devart.SytaTor.SqlServer.SqlFormatterSR", typeof(SqlFormatterSR).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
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

        public static string Code_AnonymousBlocks_LineBreakBeforeBeginCatch
        {
            get
            {
                return ResourceManager.GetString("Code_AnonymousBlocks_LineBreakBeforeBeginCatch", resourceCulture);
            }
        }

        public static string ComputeGroup
        {
            get
            {
                return ResourceManager.GetString("ComputeGroup", resourceCulture);
            }
        }

        public static string CreateTable_IndentStorageOptions
        {
            get
            {
                return ResourceManager.GetString("CreateTable_IndentStorageOptions", resourceCulture);
            }
        }

        public static string CreateTable_LineBreakBeforeStorageOptions
        {
            get
            {
                return ResourceManager.GetString("CreateTable_LineBreakBeforeStorageOptions", resourceCulture);
            }
        }

        public static string CreateTable_SingleLineStorageOptions
        {
            get
            {
                return ResourceManager.GetString("CreateTable_SingleLineStorageOptions", resourceCulture);
            }
        }

        public static string CreateTable_StackStorageOptions
        {
            get
            {
                return ResourceManager.GetString("CreateTable_StackStorageOptions", resourceCulture);
            }
        }

        public static string CteGroup
        {
            get
            {
                return ResourceManager.GetString("CteGroup", resourceCulture);
            }
        }

        public static string Declare_Variables_IndentTableKeyword
        {
            get
            {
                return ResourceManager.GetString("Declare_Variables_IndentTableKeyword", resourceCulture);
            }
        }

        public static string Declare_Variables_LineBreakBeforeTableKeyword
        {
            get
            {
                return ResourceManager.GetString("Declare_Variables_LineBreakBeforeTableKeyword", resourceCulture);
            }
        }

        public static string Delete_LineBreakBeforeMainTable
        {
            get
            {
                return ResourceManager.GetString("Delete_LineBreakBeforeMainTable", resourceCulture);
            }
        }

        public static string ForClauseGroup
        {
            get
            {
                return ResourceManager.GetString("ForClauseGroup", resourceCulture);
            }
        }

        public static string IndentCommonTableExpression
        {
            get
            {
                return ResourceManager.GetString("IndentCommonTableExpression", resourceCulture);
            }
        }

        public static string IndentForXmlSpecification
        {
            get
            {
                return ResourceManager.GetString("IndentForXmlSpecification", resourceCulture);
            }
        }

        public static string IndentOptionHints
        {
            get
            {
                return ResourceManager.GetString("IndentOptionHints", resourceCulture);
            }
        }

        public static string IndentOptionKeyword
        {
            get
            {
                return ResourceManager.GetString("IndentOptionKeyword", resourceCulture);
            }
        }

        public static string IndentOutputKeyword
        {
            get
            {
                return ResourceManager.GetString("IndentOutputKeyword", resourceCulture);
            }
        }

        public static string IndentOutputParameters
        {
            get
            {
                return ResourceManager.GetString("IndentOutputParameters", resourceCulture);
            }
        }

        public static string IndentWithOptions
        {
            get
            {
                return ResourceManager.GetString("IndentWithOptions", resourceCulture);
            }
        }

        public static string LineBreakAfterColumnListOpenBrace
        {
            get
            {
                return ResourceManager.GetString("LineBreakAfterColumnListOpenBrace", resourceCulture);
            }
        }

        public static string LineBreakAfterForXml
        {
            get
            {
                return ResourceManager.GetString("LineBreakAfterForXml", resourceCulture);
            }
        }

        public static string LineBreakAfterOption
        {
            get
            {
                return ResourceManager.GetString("LineBreakAfterOption", resourceCulture);
            }
        }

        public static string LineBreakAfterOutput
        {
            get
            {
                return ResourceManager.GetString("LineBreakAfterOutput", resourceCulture);
            }
        }

        public static string LineBreakBeforeColumnListClosingBrace
        {
            get
            {
                return ResourceManager.GetString("LineBreakBeforeColumnListClosingBrace", resourceCulture);
            }
        }

        public static string LineBreakBeforeColumnListOpenBrace
        {
            get
            {
                return ResourceManager.GetString("LineBreakBeforeColumnListOpenBrace", resourceCulture);
            }
        }

        public static string LineBreakBeforeOption
        {
            get
            {
                return ResourceManager.GetString("LineBreakBeforeOption", resourceCulture);
            }
        }

        public static string LineBreakBeforeOutput
        {
            get
            {
                return ResourceManager.GetString("LineBreakBeforeOutput", resourceCulture);
            }
        }

        public static string LineBreakBeforeWith
        {
            get
            {
                return ResourceManager.GetString("LineBreakBeforeWith", resourceCulture);
            }
        }

        public static string Merge_Into_With_IndentMergeHint
        {
            get
            {
                return ResourceManager.GetString("Merge_Into_With_IndentMergeHint", resourceCulture);
            }
        }

        public static string Merge_Into_With_IndentMergeHintBraces
        {
            get
            {
                return ResourceManager.GetString("Merge_Into_With_IndentMergeHintBraces", resourceCulture);
            }
        }

        public static string Merge_Into_With_InsertSpaceBeforeMergeHint
        {
            get
            {
                return ResourceManager.GetString("Merge_Into_With_InsertSpaceBeforeMergeHint", resourceCulture);
            }
        }

        public static string Merge_Into_With_InsertSpacesWithinMergeHintBraces
        {
            get
            {
                return ResourceManager.GetString("Merge_Into_With_InsertSpacesWithinMergeHintBraces", resourceCulture);
            }
        }

        public static string Merge_TopClause_IndentPercentKeyword
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_IndentPercentKeyword", resourceCulture);
            }
        }

        public static string Merge_TopClause_IndentTopKeyword
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_IndentTopKeyword", resourceCulture);
            }
        }

        public static string Merge_TopClause_InsertSpaceAfterTop
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_InsertSpaceAfterTop", resourceCulture);
            }
        }

        public static string Merge_TopClause_InsertSpacesWithinExpressionBraces
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_InsertSpacesWithinExpressionBraces", resourceCulture);
            }
        }

        public static string Merge_TopClause_LineBreakBeforePercent
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_LineBreakBeforePercent", resourceCulture);
            }
        }

        public static string Merge_TopClause_LineBreakBeforeTop
        {
            get
            {
                return ResourceManager.GetString("Merge_TopClause_LineBreakBeforeTop", resourceCulture);
            }
        }

        public static string Merge_When_IndentWhenConditions
        {
            get
            {
                return ResourceManager.GetString("Merge_When_IndentWhenConditions", resourceCulture);
            }
        }

        public static string Misc_AddEmptyLineAfterPackageDelimiter
        {
            get
            {
                return ResourceManager.GetString("Misc_AddEmptyLineAfterPackageDelimiter", resourceCulture);
            }
        }

        public static string Misc_AddEmptyLineExcludeSourceObjects
        {
            get
            {
                return ResourceManager.GetString("Misc_AddEmptyLineExcludeSourceObjects", resourceCulture);
            }
        }

        public static string Misc_AllwaysAddEmptyLine
        {
            get
            {
                return ResourceManager.GetString("Misc_AllwaysAddEmptyLine", resourceCulture);
            }
        }

        public static string Misc_DoIndentOnNewLines
        {
            get
            {
                return ResourceManager.GetString("Misc_DoIndentOnNewLines", resourceCulture);
            }
        }

        public static string OptionHintsGroup
        {
            get
            {
                return ResourceManager.GetString("OptionHintsGroup", resourceCulture);
            }
        }

        public static string OutputClauseGroup
        {
            get
            {
                return ResourceManager.GetString("OutputClauseGroup", resourceCulture);
            }
        }

        public static string ProcedureFunction_Returns_IndentTableDefinition
        {
            get
            {
                return ResourceManager.GetString("ProcedureFunction_Returns_IndentTableDefinition", resourceCulture);
            }
        }

        public static string ProcedureFunction_Returns_LineBreakBeforeTableDefinition
        {
            get
            {
                return ResourceManager.GetString("ProcedureFunction_Returns_LineBreakBeforeTableDefinition", resourceCulture);
            }
        }

        public static string RoutineWithOptions
        {
            get
            {
                return ResourceManager.GetString("RoutineWithOptions", resourceCulture);
            }
        }

        public static string Select_Compute_IndentComputeExpression
        {
            get
            {
                return ResourceManager.GetString("Select_Compute_IndentComputeExpression", resourceCulture);
            }
        }

        public static string Select_Compute_IndentComputeKeyword
        {
            get
            {
                return ResourceManager.GetString("Select_Compute_IndentComputeKeyword", resourceCulture);
            }
        }

        public static string Select_Compute_LineBreakAfterCompute
        {
            get
            {
                return ResourceManager.GetString("Select_Compute_LineBreakAfterCompute", resourceCulture);
            }
        }

        public static string Select_Compute_LineBreakBeforeCompute
        {
            get
            {
                return ResourceManager.GetString("Select_Compute_LineBreakBeforeCompute", resourceCulture);
            }
        }

        public static string SingleLineWithOptions
        {
            get
            {
                return ResourceManager.GetString("SingleLineWithOptions", resourceCulture);
            }
        }

        public static string Spacing_Delimiters_InsertSpaceAfterScopeResolutionOperator
        {
            get
            {
                return ResourceManager.GetString("Spacing_Delimiters_InsertSpaceAfterScopeResolutionOperator", resourceCulture);
            }
        }

        public static string Spacing_Delimiters_InsertSpaceBeforeScopeResolutionOperator
        {
            get
            {
                return ResourceManager.GetString("Spacing_Delimiters_InsertSpaceBeforeScopeResolutionOperator", resourceCulture);
            }
        }

        public static string StackWithOptions
        {
            get
            {
                return ResourceManager.GetString("StackWithOptions", resourceCulture);
            }
        }

        public static string TopClauseGroup
        {
            get
            {
                return ResourceManager.GetString("TopClauseGroup", resourceCulture);
            }
        }

        public static string Trigger_Events_IndentEvents
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_IndentEvents", resourceCulture);
            }
        }

        public static string Trigger_Events_IndentForAfterInsteadOfKeywords
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_IndentForAfterInsteadOfKeywords", resourceCulture);
            }
        }

        public static string Trigger_Events_LineBreakBeforeFirstEvent
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_LineBreakBeforeFirstEvent", resourceCulture);
            }
        }

        public static string Trigger_Events_LineBreakBeforeForAfterInsteadOf
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_LineBreakBeforeForAfterInsteadOf", resourceCulture);
            }
        }

        public static string Trigger_Events_SingleLineEvents
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_SingleLineEvents", resourceCulture);
            }
        }

        public static string Trigger_Events_StackEventsList
        {
            get
            {
                return ResourceManager.GetString("Trigger_Events_StackEventsList", resourceCulture);
            }
        }

        public static string TriggerGroup
        {
            get
            {
                return ResourceManager.GetString("TriggerGroup", resourceCulture);
            }
        }

        public static string UnionExceptIntersect_LineBreakAfterUnion
        {
            get
            {
                return ResourceManager.GetString("UnionExceptIntersect_LineBreakAfterUnion", resourceCulture);
            }
        }

        public static string UnionExceptIntersect_LineBreakBeforeUnion
        {
            get
            {
                return ResourceManager.GetString("UnionExceptIntersect_LineBreakBeforeUnion", resourceCulture);
            }
        }

        public static string UnionGroup
        {
            get
            {
                return ResourceManager.GetString("UnionGroup", resourceCulture);
            }
        }

        public static string WithMergeHint
        {
            get
            {
                return ResourceManager.GetString("WithMergeHint", resourceCulture);
            }
        }
    }
}
