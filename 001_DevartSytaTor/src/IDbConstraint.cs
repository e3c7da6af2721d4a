/*
 * Constraint object with its column collection and a type string.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDbConstraint : IDbObject, IDependencySortProvider
    {
        IDbObjectCollection Columns { get; }
        string Type { get; }
    }
}
