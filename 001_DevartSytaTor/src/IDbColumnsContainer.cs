/*
 * Exposes a typed column collection.
 */
namespace Devart.SytaTor
{
    public interface IDbColumnsContainer
    {
        IDbColumnCollection Columns { get; }
    }
}
