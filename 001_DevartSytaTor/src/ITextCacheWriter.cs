/*
 * Writes text to a cache store, exposes its current position, and has a Close call.
 */
namespace Devart.SytaTor
{
    public interface ITextCacheWriter
    {
        long Position { get; }
        void Write(string text);
        void Close();
    }
}
