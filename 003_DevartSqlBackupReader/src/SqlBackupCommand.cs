/*
 * Lets ADO.NET code query an open backup through a command, a provider factory and a data reader.
 * ExecuteDbDataReader matches the text against a single-table "SELECT *" pattern. If the name
 * resolves to an object of type 'U' in sys.sysschobjs, it returns a SqlBackupDataReader over the
 * rows of an MdfTable. Any other text, along with copies of the parameters, goes to a
 * BackupMetadataCommand on connection.MetadataConnection. ExecuteScalar uses the same path. The
 * reader pulls one row per Read from table.Select and unwraps IMdfValue values into plain values
 * or DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// A command on an open backup. "SELECT * FROM table" of a user table reads its rows from the
  /// backup pages; any other text runs against the rebuilt catalog.
  /// </summary>
  public sealed class SqlBackupCommand : DbCommand
  {
    /// <summary>
    /// Matches only when the whole text is "select * from" plus one name or two dot-separated
    /// parts, each bracketed or a run of word characters, $, # or @, with an optional trailing
    /// semicolon. For example, "SELECT * FROM [dbo].Orders;" matches and group 1 is "[dbo].Orders",
    /// while a three-part name or any WHERE clause fails the match.
    /// </summary>
    private static readonly Regex selectTableRegex = new Regex(
      @"^\s*select\s+\*\s+from\s+((?:\[[^\]]+\]|[\w$#@]+)(?:\s*\.\s*(?:\[[^\]]+\]|[\w$#@]+))?)\s*;?\s*$",
      RegexOptions.IgnoreCase);

    /// <summary>
    /// Set by the constructor or through DbConnection, whose setter casts, so assigning a
    /// connection of another type throws.
    /// </summary>
    private SqlBackupConnection connection;
    /// <summary>
    /// These parameters are only copied into metadata commands; a table read ignores them.
    /// </summary>
    private readonly SQLiteParameterCollection parameters = new SQLiteParameterCollection();

    public SqlBackupCommand()
    {
    }

    public SqlBackupCommand(SqlBackupConnection connection)
    {
      this.connection = connection;
    }

    public override string CommandText { get; set; }

    public override int CommandTimeout { get; set; }

    public override CommandType CommandType
    {
      get { return CommandType.Text; }
      // Setting Text is accepted and ignored; setting any other type throws.
      set
      {
        if (value != CommandType.Text)
          throw new NotSupportedException();
      }
    }

    public override bool DesignTimeVisible { get; set; }

    public override UpdateRowSource UpdatedRowSource { get; set; }

    protected override DbConnection DbConnection
    {
      get { return connection; }
      set { connection = (SqlBackupConnection)value; }
    }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return parameters; }
    }

    protected override DbTransaction DbTransaction { get; set; }

    public override void Cancel()
    {
    }

    public override void Prepare()
    {
    }

    protected override DbParameter CreateDbParameter()
    {
      return new SQLiteParameter();
    }

    /// <summary>
    /// Always runs on the metadata catalog, even for text that would match a user table.
    /// </summary>
    public override int ExecuteNonQuery()
    {
      using (BackupMetadataCommand command = CreateMetadataCommand())
        return command.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns null, not DBNull, when there is no row. Disposing the reader closes it, which
    /// releases the table for a table read.
    /// </summary>
    public override object ExecuteScalar()
    {
      using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
        return reader.Read() ? reader.GetValue(0) : null;
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      CheckConnection();
      // A null CommandText counts as empty only for the match, so it falls through to the metadata
      // command.
      Match match = selectTableRegex.Match(CommandText ?? "");
      // Views, system objects and unknown names fail this check, so "select * from sys.objects"
      // runs against the catalog.
      if (match.Success && IsUserTable(match.Groups[1].Value))
        return new SqlBackupDataReader(new MdfTable(match.Groups[1].Value, connection));

      BackupMetadataCommand command = CreateMetadataCommand();
      return command.ExecuteReader(behavior);
    }

    private void CheckConnection()
    {
      if (connection == null || connection.State != ConnectionState.Open)
        throw new InvalidOperationException("The connection is not open.");
    }

    private bool IsUserTable(string name)
    {
      int objectId = connection.MetadataProvider.GetObjectId(name);
      // An id of 0 is taken to mean the name did not resolve.
      if (objectId == 0)
        return false;
      using (BackupMetadataCommand command = new BackupMetadataCommand(
        "SELECT rtrim(type) FROM sys.sysschobjs WHERE id = @id", connection.MetadataConnection))
      {
        command.Parameters.AddWithValue("id", objectId);
        // rtrim removes trailing spaces so a padded code still equals "U". The "as string" cast
        // yields null when there is no row, so such a lookup counts as not a user table.
        return command.ExecuteScalar() as string == "U";
      }
    }

    private BackupMetadataCommand CreateMetadataCommand()
    {
      CheckConnection();
      BackupMetadataCommand command = new BackupMetadataCommand(CommandText, connection.MetadataConnection);
      // Only each parameter's name and value are copied, so the command's own parameter objects
      // are not shared.
      foreach (SQLiteParameter parameter in parameters)
        command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
      return command;
    }
  }

  public sealed class SqlBackupFactory : DbProviderFactory
  {
    /// <summary>
    /// The only instance, since the constructor is private.
    /// </summary>
    public static readonly SqlBackupFactory Instance = new SqlBackupFactory();

    private SqlBackupFactory()
    {
    }

    public override DbCommand CreateCommand()
    {
      return new SqlBackupCommand();
    }

    public override DbConnection CreateConnection()
    {
      return new SqlBackupConnection();
    }

    public override DbParameter CreateParameter()
    {
      return new SQLiteParameter();
    }
  }

  /// <summary>
  /// The rows of a table read from the backup pages.
  /// </summary>
  public sealed class SqlBackupDataReader : DbDataReader
  {
    private readonly MdfTable table;
    private readonly IEnumerator<MdfDataRow> rows;
    private MdfDataRow current;
    private bool closed;

    internal SqlBackupDataReader(MdfTable table)
    {
      this.table = table;
      // The row enumerator is created once, here, and each Read advances it by one row.
      rows = table.Select().GetEnumerator();
    }

    /// <summary>
    /// The length of a value as DATALENGTH gives it: bytes, two per character for Unicode types.
    /// </summary>
    internal static long GetDataLength(object value, SqlType type)
    {
      // For example, "abc" as Nvarchar gives 6 and as Varchar gives 3. A byte array gives its
      // length, and an IMdfValue gives its own Length. Any other value falls to a fixed size for
      // its type, with 8 for every type not listed, such as Bigint or Float.
      if (value == null || value is DBNull)
        return 0;
      IMdfValue mdfValue = value as IMdfValue;
      if (mdfValue != null)
        return mdfValue.Length;
      string s = value as string;
      if (s != null)
        return type == SqlType.Nchar || type == SqlType.Nvarchar || type == SqlType.Ntext ? s.Length * 2L : s.Length;
      byte[] bytes = value as byte[];
      if (bytes != null)
        return bytes.Length;
      switch (type)
      {
        case SqlType.Tinyint:
        case SqlType.Bit:
          return 1;
        case SqlType.Smallint:
          return 2;
        case SqlType.Int:
        case SqlType.Real:
        case SqlType.Smalldatetime:
        case SqlType.Smallmoney:
          return 4;
        case SqlType.Uniqueidentifier:
          return 16;
        case SqlType.Date:
          return 3;
        default:
          return 8;
      }
    }

    public override int Depth { get { return 0; } }
    public override int FieldCount { get { return table.Columns.Count; } }
    /// <summary>
    /// Comes from the table's row count, not from reading ahead, so it does not move the cursor.
    /// </summary>
    public override bool HasRows { get { return table.RowCount != 0; } }
    public override bool IsClosed { get { return closed; } }
    public override int RecordsAffected { get { return -1; } }
    public override object this[int ordinal] { get { return GetValue(ordinal); } }
    public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

    public override bool Read()
    {
      // After Close or the last row, current is cleared so that GetValue throws instead of
      // returning a stale row.
      if (closed || !rows.MoveNext())
      {
        current = null;
        return false;
      }
      current = rows.Current;
      return true;
    }

    public override bool NextResult()
    {
      return false;
    }

    public override object GetValue(int ordinal)
    {
      if (current == null)
        throw new InvalidOperationException("No current row.");
      object value = current[ordinal];
      IMdfValue mdfValue = value as IMdfValue;
      // A wrapped value with a null inner value becomes DBNull; values that are not wrapped are
      // returned as stored.
      return mdfValue != null ? mdfValue.Value ?? DBNull.Value : value;
    }

    public override object GetProviderSpecificValue(int ordinal)
    {
      return current.SpecificValue(ordinal);
    }

    public override int GetValues(object[] values)
    {
      // Copies as many values as both the array and the row allow.
      int count = Math.Min(values.Length, FieldCount);
      for (int i = 0; i < count; i++)
        values[i] = GetValue(i);
      return count;
    }

    public override bool IsDBNull(int ordinal)
    {
      return GetValue(ordinal) is DBNull;
    }

    public override string GetName(int ordinal) { return table.Columns[ordinal].Name; }
    public override Type GetFieldType(int ordinal) { return table.Columns[ordinal].DataType; }
    public override Type GetProviderSpecificFieldType(int ordinal) { return table.Columns[ordinal].SpecificType; }
    /// <summary>
    /// Gives the SqlType enum name in lower case, for example Nvarchar becomes "nvarchar".
    /// </summary>
    public override string GetDataTypeName(int ordinal) { return ((SqlType)table.Columns[ordinal].TypeParser.SqlType).ToString().ToLowerInvariant(); }

    public override int GetOrdinal(string name)
    {
      // The match ignores case and the first matching column wins.
      int index = table.Columns.FindIndex(delegate(MdfColumn c) { return string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase); });
      if (index < 0)
        throw new IndexOutOfRangeException(name);
      return index;
    }

    public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
    public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
    public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
    public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
    public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
    public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
    public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
    public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
    public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
    public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
    public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
    public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

    public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
    {
      byte[] data = (byte[])GetValue(ordinal);
      // A null buffer asks for the total length, following the ADO.NET convention.
      if (buffer == null)
        return data.Length;
      // The count is clipped to what remains. For example, with 10 bytes, offset 8 and length 5 it
      // copies min(5, 2) = 2 bytes, and an offset past the end gives a negative count that is
      // raised to 0.
      int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
      Array.Copy(data, dataOffset, buffer, bufferOffset, count);
      return count;
    }

    public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
    {
      string data = GetString(ordinal);
      if (buffer == null)
        return data.Length;
      int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
      data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
      return count;
    }

    public override DataTable GetSchemaTable()
    {
      DataTable schema = new DataTable("SchemaTable");
      schema.Columns.Add("ColumnName", typeof(string));
      schema.Columns.Add("ColumnOrdinal", typeof(int));
      schema.Columns.Add("ColumnSize", typeof(int));
      schema.Columns.Add("NumericPrecision", typeof(int));
      schema.Columns.Add("NumericScale", typeof(int));
      schema.Columns.Add("DataType", typeof(Type));
      for (int i = 0; i < table.Columns.Count; i++)
      {
        MdfColumn column = table.Columns[i];
        schema.Rows.Add(column.Name, i, column.Length, column.Precision, column.Scale, column.DataType);
      }
      return schema;
    }

    public override System.Collections.IEnumerator GetEnumerator()
    {
      return new DbEnumerator(this);
    }

    public override void Close()
    {
      // Close can be called more than once: only the first call disposes the row enumerator and
      // then the table.
      if (!closed)
      {
        closed = true;
        rows.Dispose();
        table.Dispose();
      }
    }
  }
}
