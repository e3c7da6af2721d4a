/*
 * Supplies base classes that provider types extend. The reader base checks state, looks values up
 * by name through GetOrdinal, and builds its schema table once from the FillSchemaTable hook. The
 * adapter exposes a paged Fill, and the string builder mirrors InitializationCommand under its
 * connection-string key. The data set hands its connection to each DbDataTable it holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Devart.Common
{
  public abstract class DbDataReaderBase : DbDataReader
  {
    private readonly CommandBehavior behavior;
    protected DataTable schemaTable;

    protected DbDataReaderBase(CommandBehavior behavior)
    {
      this.behavior = behavior;
    }

    protected CommandBehavior Behavior
    {
      get { return behavior; }
    }

    /// <summary>
    /// The method name goes into the message, so callers pass the public member being used.
    /// </summary>
    protected void AssertReaderIsOpen(string method)
    {
      if (IsClosed)
        throw new InvalidOperationException("Invalid attempt to call " + method + " when the reader is closed.");
    }

    protected void AssertReaderHasData()
    {
      // The base IsValidRow is always true, so this check only throws in subclasses that override
      // it.
      if (!IsValidRow)
        throw new InvalidOperationException("Invalid attempt to read when no data is present.");
    }
    /// <summary>
    /// True when no row is left to read.
    /// </summary>
    public virtual bool EndOfData
    {
      // The base version only knows whether the result had rows at all, so for a non-empty result
      // it stays false after the last row unless a subclass overrides it.
      get { return !HasRows; }
    }

    protected virtual bool IsValidRow
    {
      get { return true; }
    }

    public virtual DateTimeOffset GetDateTimeOffset(int i)
    {
      // A plain unboxing cast, so a DBNull or other type in the column throws
      // InvalidCastException.
      return (DateTimeOffset)GetValue(i);
    }

    protected virtual void FillSchemaTable(DataTable dataTable)
    {
    }

    public override object this[int ordinal]
    {
      get { return GetValue(ordinal); }
    }

    public override object this[string name]
    {
      // Resolves the name through GetOrdinal on every access.
      get { return GetValue(GetOrdinal(name)); }
    }

    public override System.Collections.IEnumerator GetEnumerator()
    {
      return new DbEnumerator(this);
    }

    public override DataTable GetSchemaTable()
    {
      // Built once and cached in the protected field; a subclass that sets schemaTable to null
      // forces a rebuild on the next call.
      if (schemaTable == null)
      {
        DataTable dataTable = new DataTable("SchemaTable");
        dataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
        FillSchemaTable(dataTable);
        schemaTable = dataTable;
      }
      return schemaTable;
    }
  }

  public abstract class DbDataAdapter : System.Data.Common.DbDataAdapter
  {
    protected DbDataAdapter()
    {
    }

    protected DbDataAdapter(DbDataAdapter from) : base(from)
    {
    }

    internal int FillPage(DataTable table, int startRecord, int maxRecords)
    {
      // Skips startRecord rows and loads at most maxRecords, so startRecord 20 with maxRecords 10
      // loads the third page of ten rows, and the number of rows added is returned.
      return Fill(startRecord, maxRecords, table);
    }
  }

  public abstract class DbConnectionStringBuilder : System.Data.Common.DbConnectionStringBuilder
  {
    protected string initializationCommandInternal = string.Empty;

    /// <summary>
    /// SQL run on each newly opened connection.
    /// </summary>
    public string InitializationCommand
    {
      get { return initializationCommandInternal; }
      set
      {
        // A null or empty value removes the key, otherwise it is stored under "Initialization
        // Command", the key DbConnectionOptions reads.
        initializationCommandInternal = value ?? string.Empty;
        if (initializationCommandInternal.Length == 0)
          base.Remove("Initialization Command");
        else
          base["Initialization Command"] = initializationCommandInternal;
      }
    }
  }

  /// <summary>
  /// DataSet whose DbDataTable tables share its connection.
  /// </summary>
  public abstract class DbDataSet : DataSet
  {
    private DbConnection connection;

    protected DbDataSet()
    {
    }

    protected DbDataSet(SerializationInfo info, StreamingContext context, bool constructSchema)
      : base(info, context, constructSchema)
    {
    }

    public DbConnection Connection
    {
      get { return connection; }
      set
      {
        connection = value;
        // Only tables already in Tables that are DbDataTable get the new connection; tables added
        // later through Tables.Add are not updated.
        foreach (DataTable table in Tables)
        {
          DbDataTable dbTable = table as DbDataTable;
          if (dbTable != null)
            dbTable.Connection = value;
        }
      }
    }

    /// <summary>
    /// A new table of the provider, added to Tables and given the data set's connection.
    /// </summary>
    public virtual DbDataTable CreateDataTable()
    {
      // The base always throws, so AddTable works only in subclasses that override this.
      throw new NotSupportedException();
    }

    public DbDataTable AddTable(string tableName)
    {
      DbDataTable table = CreateDataTable();
      table.TableName = tableName;
      // The table gets the connection before it joins Tables.
      table.Connection = connection;
      Tables.Add(table);
      return table;
    }
  }
}
