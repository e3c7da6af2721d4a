/*
 * Model of a table column that combines IDbObjectModel, ICloneable and ITypedObjectModel. Its key
 * flags are read-only; its other column settings can be edited.
 */
using System;

namespace Devart.SytaTor
{
    public interface IColumnModel : IDbObjectModel, ICloneable, ITypedObjectModel
    {
        bool IsPrimary { get; }
        bool IsUnique { get; }
        bool IsVirtual { get; set; }
        string Collation { get; set; }
        string DefaultValue { get; set; }
        bool Nullable { get; set; }
        bool IsAutoIncrement { get; set; }
    }
}
