/*
 * Base for loaders that push rows to a table, either step by step through Open, per-column
 * SetValue, NextRow and Close, or in one call through LoadTable. Derived loaders supply those
 * steps and LoadTableInternal. This class holds the table name, the connection and a lazily
 * created column list. LoadTable(DataTable) builds loader columns from the table only when none
 * are defined yet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Devart.Common
{
  /// <summary>
  /// Loads rows into a table: Open, SetValue for each column, NextRow, Close; or a whole DataTable
  /// or reader at once with LoadTable.
  /// </summary>
  public abstract class DbLoader : Component
  {
    private string tableName = string.Empty;
    private DbConnection connection;
    private DbLoaderColumnCollection columns;
    protected bool isOpened;

    public virtual string TableName
    {
      get { return tableName; }
      // Null is stored as empty, which CheckTableName rejects.
      set { tableName = value ?? string.Empty; }
    }

    public DbConnection Connection
    {
      get { return connection; }
      set { connection = value; }
    }

    public DbLoaderColumnCollection Columns
    {
      get
      {
        // Made on first read through InitColumns, so derived loaders can supply their own
        // collection type.
        if (columns == null)
          columns = InitColumns();
        return columns;
      }
    }

    protected virtual DbLoaderColumnCollection InitColumns()
    {
      return new DbLoaderColumnCollection();
    }

    protected virtual DbLoaderColumn CreateColumn(string name, Type type)
    {
      // The base ignores the type and gives a column with all three numbers zero.
      return new DbLoaderColumn(name, 0, 0, 0);
    }

    protected virtual string QuoteIfNeed(string name)
    {
      return name;
    }

    protected virtual string UnQuote(string name)
    {
      return name;
    }

    protected void CheckConnection()
    {
      Utils.CheckConnectionOpen(connection);
    }

    protected void CheckTableName()
    {
      if (Utils.IsEmpty(tableName))
        throw new InvalidOperationException(ResourceMessages.GetString("InvalidParameterValue", "TableName"));
    }

    public virtual void CreateColumns()
    {
    }

    public virtual void Open()
    {
    }

    public virtual void Close()
    {
    }

    public virtual void NextRow()
    {
    }

    public virtual void SetValue(int i, object value)
    {
    }

    public void SetValue(string name, object value)
    {
      // Tries the quoted form first, then the name as given; with the default QuoteIfNeed both
      // lookups are the same.
      int index = Columns.IndexOf(QuoteIfNeed(name));
      if (index < 0)
        index = Columns.IndexOf(name);
      if (index < 0)
        throw new ArgumentException(ResourceMessages.GetString("InvalidParameterValue", name));
      SetValue(index, value);
    }

    protected virtual void LoadTableInternal(DataRow[] rows, IDataReader reader, DataColumnCollection tableColumns, IColumnMappingCollection columnMappings)
    {
    }

    /// <summary>
    /// Loads all rows of the table; without loader columns they are made from the table's columns.
    /// </summary>
    public void LoadTable(DataTable table)
    {
      Utils.CheckArgumentNull(table, "table");
      // Existing loader columns are kept as they are, so a set that only partly matches the table
      // is not extended.
      if (Columns.Count == 0)
        foreach (DataColumn column in table.Columns)
          Columns.Add(CreateColumn(column.ColumnName, column.DataType));
      // Select() with no filter returns the current rows and leaves deleted ones out.
      LoadTableInternal(table.Select(), null, table.Columns, null);
    }

    public void LoadTable(IDataReader reader)
    {
      Utils.CheckArgumentNull(reader, "reader");
      // Unlike the DataTable overload, no loader columns are made here.
      LoadTableInternal(null, reader, null, null);
    }
  }
}
