/*
 * Walks the database objects tied to a difference through a GetFirst and GetNext pair.
 */
namespace Devart.SytaTor
{
    public interface ICompositeDbObject
    {
        IDbObject GetFirst(IDbDifference difference);
        IDbObject GetNext(IDbDifference difference);
    }
}
