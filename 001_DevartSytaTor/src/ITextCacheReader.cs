/*
 * Reads cached text for a cache entry descriptor, with a Close call.
 */
namespace Devart.SytaTor
{
    public interface ITextCacheReader
    {
        string Read(ObjectCacheInfo info);
        void Close();
    }
}
