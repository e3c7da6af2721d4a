/*
 * Model of a data type. It has a base type reference, system and array flags, and precision, scale
 * and length as nullable ints. It also exposes read-only decimal min and max values.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDataTypeModel : IDbObjectModel, ICloneable
    {
        IDbObjectReference BaseType { get; set; }
        bool IsSystemType { get; set; }
        decimal MinValue { get; }
        decimal MaxValue { get; }
        int? Precision { get; set; }
        int? Scale { get; set; }
        int? Length { get; set; }
        bool IsArray { get; set; }
    }
}
