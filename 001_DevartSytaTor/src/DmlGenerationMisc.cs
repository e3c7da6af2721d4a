/*
 * Column and statement settings for DML generation. DmlColumnInfo describes one column's name,
 * types, size, value list and flags, and DmlParameters holds per-statement options such as the
 * object name and custom clauses. Both are cloneable, so a prepared setting can be copied and
 * adjusted.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Devart.SytaTor
{
  public class DmlColumnInfo : ICloneable
  {
    public string ColumnName;
    public string ColumnType;
    public string ConvertType;
    public string ColumnCollation;
    public string DefaultValue;
    public string Expression;
    public int? ColumnLength;
    public int? ColumnPrecision;
    public int? ColumnScale;
    public IList Values;
    public bool IsConditional;
    public bool IsSelectable;
    public bool IsOrderable;
    public bool IsAlreadyFormatted;
    public int ColumnIndex;

    Dictionary<string, object> extendedProperties;

    /// <summary>
    /// Defaults are empty strings for collation, default and expression, length 0 rather than null,
    /// no precision or scale, selectable but neither orderable nor conditional, and index -1;
    /// ColumnName, ColumnType, ConvertType and Values stay null.
    /// </summary>
    public DmlColumnInfo()
    {
      this.ColumnCollation = string.Empty;
      this.DefaultValue = string.Empty;
      this.Expression = string.Empty;
      this.ColumnLength = 0;
      this.ColumnPrecision = null;
      this.ColumnScale = null;
      this.IsSelectable = true;
      this.IsOrderable = false;
      this.IsConditional = false;
      this.ColumnIndex = -1;
      this.extendedProperties = new Dictionary<string,object>();
    }

    public DmlColumnInfo(string columnName, string columnType, string convertType, IList values)
      : this()
    {
      this.ColumnName = columnName;
      this.ColumnType = columnType;
      this.ConvertType = convertType;
      this.Values = values;
    }

    public DmlColumnInfo(string columnName, string columnType, string convertType, IList value, bool isConditional)
      : this(columnName, columnType, convertType, value)
    {
      this.IsConditional = isConditional;
    }

    /// <summary>
    /// A column counts as an expression whenever Expression holds any text; both the empty default
    /// and null read as false.
    /// </summary>
    public bool IsExpression
    {
      get { return !string.IsNullOrEmpty(this.Expression);  }
    }

    public Dictionary<string, object> ExtendedProperties
    {
      get { return this.extendedProperties; }
    }

    public object Clone()
    {
      // Values is passed through by reference, so the clone shares the same list as the original.
      DmlColumnInfo clone = new DmlColumnInfo(this.ColumnName, this.ColumnType, this.ConvertType, this.Values, this.IsConditional);
      clone.ColumnCollation = this.ColumnCollation;
      clone.DefaultValue = this.DefaultValue;
      clone.Expression = this.Expression;
      clone.ColumnLength = this.ColumnLength;
      clone.ColumnPrecision = this.ColumnPrecision;
      clone.ColumnScale = this.ColumnScale;
      clone.IsSelectable = this.IsSelectable;
      clone.IsOrderable = this.IsOrderable;
      clone.IsConditional = this.IsConditional;
      // The new dictionary copies the entries, so adding or removing keys on the clone leaves the
      // original alone, though the values themselves are shared. ColumnIndex is not copied, so the
      // clone keeps -1.
      clone.extendedProperties = new Dictionary<string, object>(extendedProperties);

      return clone;
    }
  }

  public class DmlParameters : ICloneable
  {
    /// <summary>
    /// Reserved. Use FormattingOption.RemoveDbNamesFromDDL instead.
    /// </summary>
    public bool UseFormatter = false;
    /// <summary>
    /// Reserved.
    /// </summary>
    public bool UseSelectDistinct = false;
    /// <summary>
    /// Reserved.
    /// </summary>
    public int ObjectColumnsCount = -1;
    public string ObjectFullName;
    /// <summary>
    /// Reserved.
    /// </summary>
    public IServerInformation ServerInformation;
    public string CustomWhereClause;
    public string CustomValuesClause;
    public bool SessionFormatsNotSet = false;
    public bool EnforceColumnList = false;

    public bool EnforceDeleteStatement = false;

    public bool ForceRealCast;

    public DmlParameters()
      : this(string.Empty)
    {
    }

    public DmlParameters(string objectName)
    {
      ObjectColumnsCount = -1;
      ObjectFullName = objectName;
    }

    public object Clone()
    {
      // MemberwiseClone makes a shallow copy: strings and flags are copied, and the clone refers
      // to the same ServerInformation instance.
      return this.MemberwiseClone();
    }
  }
}
