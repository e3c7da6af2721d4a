/*
 * Declares a cloneable object model with a settable reference to its data type.
 */
using System;

namespace Devart.SytaTor
{
    public interface ITypedObjectModel : IDbObjectModel, ICloneable
    {
        IDbObjectReference DataType { get; set; }
    }
}
