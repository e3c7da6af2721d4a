/*
 * Declares an object that can be summarized, with a caption, a description and its supported
 * summary types.
 */
namespace Devart.SytaTor
{
    public interface ISummaryObject
    {
        string Caption { get; }
        string Description { get; }
        SummaryTypes SupportedTypes { get; }
    }
}
