/*
 * Declares an object that can be handed a text cache to use.
 */
namespace Devart.SytaTor
{
    public interface ISupportTextCache
    {
        void SetTextCache(ITextCache textCache);
    }
}
