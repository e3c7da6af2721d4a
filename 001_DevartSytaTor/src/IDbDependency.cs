/*
 * Dependency object that names the object it references and that object's type.
 */
namespace Devart.SytaTor
{
    public interface IDbDependency : IDbObject, IDependencySortProvider
    {
        IDbObject ReferencedObject { get; }
        string ReferencedType { get; }
    }
}
