/*
 * Defines a SQL Server loader column that has a CLR type. The type decides whether Size is kept
 * and what ToDataColumn produces, and designers get a fixed list of simple types to choose from.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Data;

using Devart.Common;

namespace Devart.Data.SqlServer
{
  [TypeConverter(typeof(SqlLoaderColumnConverter))]
  public class SqlLoaderColumn : DbLoaderColumn
  {
    public SqlLoaderColumn()
    {
    }

    /// <summary>
    /// Size, precision and scale all start at 0; the type is whatever is passed, including null.
    /// </summary>
    public SqlLoaderColumn(string name, Type type) : base(name, 0, 0, 0)
    {
      this.type = type;
    }

    /// <summary>
    /// MaxLength is set only for a nonzero Size, and Size reads nonzero only for char, char[] and
    /// string columns.
    /// </summary>
    public DataColumn ToDataColumn()
    {
      DataColumn dataColumn = new DataColumn(Name, type);
      if (Size != 0)
        dataColumn.MaxLength = Size;
      return dataColumn;
    }

    private Type type = typeof(string);

    /// <summary>
    /// For other types, reads return 0 and writes are dropped. For example, setting Size 50 on an
    /// int column leaves 0. A size stored while the type was string is kept in base and shows again
    /// if the type returns to string.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(false)]
    public override int Size
    {
      get
      {
        if (IsSupportSize(type))
          return base.Size;
        else
          return 0;
      }
      set
      {
        if (IsSupportSize(type))
          base.Size = value;
      }
    }

    /// <summary>
    /// Lets a designer edit ColumnType as a string, but only when the instance being edited is a
    /// SqlLoaderColumn.
    /// </summary>
    private class ColumnTypeConverter : TypeConverter
    {
      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
      {
        if (sourceType == typeof(string) && context != null && context.Instance != null && context.Instance is SqlLoaderColumn)
          return true;
        return base.CanConvertFrom(context, sourceType);
      }

      public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
      {
        if ((value != null) && (value is string) && context != null && context.Instance != null)
        {
          String s = (string)value;
          // Type.GetType returns null when the name cannot be resolved; an empty string falls back
          // to the base converter.
          if (!Utils.IsEmpty(s))
            return System.Type.GetType(s);
          else
            return base.ConvertFrom(context, culture, value);
        }
        else
          return base.ConvertFrom(context, culture, value);
      }

      public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
      {
        return new TypeConverter.StandardValuesCollection(GetValues());
      }

      public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
      {
        return true;
      }

      /// <summary>
      /// Offers 11 types in the designer dropdown; other types can still be typed in as names.
      /// </summary>
      private ICollection GetValues()
      {
        return new ArrayList() 
        { 
          typeof(bool), typeof(byte), typeof(char), typeof(decimal), typeof(double), typeof(short), typeof(int),
          typeof(long), typeof(sbyte), typeof(float), typeof(string)
        };
      }
    }

    [Browsable(true)]
    [TypeConverter(typeof(ColumnTypeConverter))]
    public Type ColumnType
    {
      get { return type; }
      set { type = value; }
    }

    [Browsable(false)]
    public override int Precision
    {
      get { return base.Precision; }
      set { base.Precision = value; }
    }

    /// <summary>
    /// Hides the non-virtual base Scale rather than overriding it. It stores through base, so both
    /// views share one value.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(false)]
    public int Scale
    {
      get { return base.Scale; }
      set { base.Scale = value; }
    }

    private static bool IsSupportSize(Type type)
    {
      return (type == typeof(char) || type == typeof(char[]) || type == typeof(string));
    }
  }
}
