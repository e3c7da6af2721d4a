/*
 * An entry in a completion list: display text, plus image and overlay indexes as integers.
 */
namespace Devart.SytaTor
{
    public interface ICompletionItem
    {
        int ImageIndex { get; }
        int OverlayIndex { get; }
        string Text { get; }
    }
}
