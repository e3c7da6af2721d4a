/*
 * Holds one column's catalog data as read-only values set by the constructor. DataType and
 * SpecificType come from its SqlTypeParser, which MdfDataRow also reaches through TypeParser to
 * decode field bytes.
 */
using System;

namespace Devart.SqlBackupReader
{
  internal class MdfColumn
  {
    private readonly string name;
    private readonly int colid;
    private readonly int userType;
    private readonly int length;
    private readonly ColumnStatus status;
    private readonly int precision;
    private readonly int scale;
    private readonly int collationid;
    private readonly SqlTypeParser typeParser;

    internal MdfColumn(string name, int userType, int length, ColumnStatus status, int colid,
      int precision, int scale, int collationid, SqlTypeParser typeParser)
    {
      this.name = name;
      this.userType = userType;
      this.length = length;
      this.status = status;
      this.colid = colid;
      this.precision = precision;
      this.scale = scale;
      this.collationid = collationid;
      this.typeParser = typeParser;
    }

    public string Name
    {
      get { return name; }
    }

    public int UserType
    {
      get { return userType; }
    }

    public int Length
    {
      get { return length; }
    }

    public ColumnStatus Status
    {
      get { return status; }
    }

    /// <summary>
    /// MdfDataRow looks up this id in TableAllocationUnit to find where the column sits in a row.
    /// </summary>
    public int Colid
    {
      get { return colid; }
    }

    public int Precision
    {
      get { return precision; }
    }

    public int Scale
    {
      get { return scale; }
    }

    public int CollationId
    {
      get { return collationid; }
    }

    public Type DataType
    {
      get { return typeParser.DataType; }
    }

    public Type SpecificType
    {
      get { return typeParser.SpecificType; }
    }

    internal SqlTypeParser TypeParser
    {
      get { return typeParser; }
    }
  }
}
