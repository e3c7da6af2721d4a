/*
 * Index object with its column collection and a Unique flag.
 */
namespace Devart.SytaTor
{
    public interface IDbIndex : IDbObject, IDependencySortProvider
    {
        IDbObjectCollection Columns { get; }
        bool Unique { get; }
    }
}
