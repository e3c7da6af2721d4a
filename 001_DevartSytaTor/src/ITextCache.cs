/*
 * Declares a cache that maps objects to text, with content copying between objects, length lookup
 * and clearing.
 */
namespace Devart.SytaTor
{
    public interface ITextCache
    {
        void AddObject(object obj, string text);
        void AssignContentTo(object from, object to);
        string GetObjectText(object obj);
        long GetObjectTextLength(object obj);
        void Clear();
    }
}
