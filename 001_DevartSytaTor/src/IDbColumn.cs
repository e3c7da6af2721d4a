/*
 * Column object that exposes its data type and a virtual flag.
 */
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDbColumn : IDbObject, IDependencySortProvider
    {
        IDbColumnType DataType { get; }
        bool IsVirtual { get; }
    }
}
