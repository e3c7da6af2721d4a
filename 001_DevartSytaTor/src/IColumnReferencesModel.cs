/*
 * Cloneable object model that exposes its column references as an enumerable of
 * IDbObjectReference.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IColumnReferencesModel : IDbObjectModel, ICloneable
    {
        IEnumerable<IDbObjectReference> Columns { get; }
    }
}
