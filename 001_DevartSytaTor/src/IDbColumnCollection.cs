/*
 * Column collection indexed by position or by name, with IndexOf for name lookups.
 */
namespace Devart.SytaTor
{
    public interface IDbColumnCollection : IDbObjectCollection
    {
        IDbColumn this[int index] { get; }
        IDbColumn this[string columnName] { get; }
        int IndexOf(string columnName);
    }
}
