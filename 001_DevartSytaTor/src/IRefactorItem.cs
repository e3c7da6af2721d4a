/*
 * Declares one rename occurrence: a marked text location, its original and replacement text, the
 * matching line, and a flag choosing whether to rename it.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IRefactorItem
    {
        ITextMarker TextMarker { get; set; }
        string OriginalText { get; set; }
        bool PerformRenaming { get; set; }
        string MatchTextLine { get; set; }
        string RenameWithText { get; set; }
        ITextAddress Address { get; }
    }
}
