/*
 * Declares helpers for object source text: comparing two sources under settings, finding offsets
 * within a source by object type, and simplifying an expression while optionally ignoring
 * whitespace and comments.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISourceHelper
    {
        bool Compare(string source1, string source2, ICompareSettings options);
        int[] GetSourceOffsets(string objectType, string source);
        IEnumerable<PropertyOffset> GetSourceOffsets(DbObjectType objectType, string source);
        string SimplifyExpression(string expression, bool ignoreWhitespace, bool ignoreComments);
    }
}
