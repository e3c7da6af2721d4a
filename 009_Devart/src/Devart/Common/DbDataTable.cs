/*
 * Wraps a DataTable around a data adapter and command builder. The adapter is made lazily through
 * CreateDataAdapter the first time any command or mapping is touched. The Updating and Refreshing
 * settings are pushed into the builder whenever either side changes. Open runs the select command
 * with key info, turns the reader's schema into columns and a primary key when the table has none,
 * and then bulk-loads every row, or goes through FillPage when FetchAll is off. Update hands
 * changed rows to the adapter, and OnRowUpdated copies an update error's message onto its row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Devart.Common
{
  /// <summary>
  /// DataTable that fills itself from its select command (Open) and writes changes back through a
  /// data adapter and command builder (Update).
  /// </summary>
  public abstract class DbDataTable : DataTable
  {
    /// <summary>
    /// Kept so it can be given to a select command that arrives without a connection of its own.
    /// </summary>
    protected DbConnection connection;
    protected DbDataAdapter dataAdapter;
    protected DbCommandBuilder commandBuilder;
    /// <summary>
    /// Cache of the reader's schema; cleared when the select command or the reader changes, so the
    /// next GetSchemaTable reads it again.
    /// </summary>
    protected DataTable schemaTable;
    /// <summary>
    /// The last reader handed to OpenInternal; the schema can only be read from it while it is
    /// still open.
    /// </summary>
    protected IDataReader reader;
    private bool fetchAll = true;
    private bool retrieveAutoIncrementSeed = true;
    private string updatingKeyFields = string.Empty;
    private string updatingFields = string.Empty;
    private string updatingTable = string.Empty;
    private string refreshingFields = string.Empty;
    private object owner;

    protected DbDataTable()
    {
    }

    protected DbDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public DbConnection Connection
    {
      get { return connection; }
      set
      {
        // Only a select command with no connection gets this one; a command already tied to
        // another connection keeps it.
        connection = value;
        if (SelectCommand != null && SelectCommand.Connection == null)
          SelectCommand.Connection = value;
      }
    }

    /// <summary>
    /// Creates the adapter on first use, so every command and mapping property below goes through
    /// CreateDataAdapter once.
    /// </summary>
    internal DbDataAdapter DataAdapterInternal
    {
      get
      {
        if (dataAdapter == null)
          CreateDataAdapter();
        return dataAdapter;
      }
    }

    public DbCommand SelectCommand
    {
      get { return DataAdapterInternal.SelectCommand; }
      set
      {
        DataAdapterInternal.SelectCommand = value;
        // A new command picks up the table's connection only if it has none, and the cached schema
        // is dropped because it described the old command's result.
        if (value != null && value.Connection == null)
          value.Connection = connection;
        schemaTable = null;
      }
    }

    public DbCommand InsertCommand
    {
      get { return DataAdapterInternal.InsertCommand; }
      set { DataAdapterInternal.InsertCommand = value; }
    }

    public DbCommand UpdateCommand
    {
      get { return DataAdapterInternal.UpdateCommand; }
      set { DataAdapterInternal.UpdateCommand = value; }
    }

    public DbCommand DeleteCommand
    {
      get { return DataAdapterInternal.DeleteCommand; }
      set { DataAdapterInternal.DeleteCommand = value; }
    }

    public DataTableMapping TableMapping
    {
      get
      {
        DataTableMappingCollection mappings = DataAdapterInternal.TableMappings;
        // "Table" is the adapter's default source table name, so this maps it to TableName; the
        // mapping is made once, and a later TableName change doesn't rename it.
        if (!mappings.Contains("Table"))
          mappings.Add("Table", TableName);
        return mappings["Table"];
      }
    }

    /// <summary>
    /// As with the other three Updating and Refreshing properties, null is stored as empty and the
    /// value reaches the builder at once if it exists, or later when CreateDataAdapter applies the
    /// settings.
    /// </summary>
    public string UpdatingKeyFields
    {
      get { return updatingKeyFields; }
      set
      {
        updatingKeyFields = value ?? string.Empty;
        ApplyBuilderSettings();
      }
    }

    public string UpdatingFields
    {
      get { return updatingFields; }
      set
      {
        updatingFields = value ?? string.Empty;
        ApplyBuilderSettings();
      }
    }

    public string UpdatingTable
    {
      get { return updatingTable; }
      set
      {
        updatingTable = value ?? string.Empty;
        ApplyBuilderSettings();
      }
    }

    public string RefreshingFields
    {
      get { return refreshingFields; }
      set
      {
        refreshingFields = value ?? string.Empty;
        ApplyBuilderSettings();
      }
    }

    /// <summary>
    /// When false, Open loads through FillPage instead of reading every row itself.
    /// </summary>
    [DefaultValue(true)]
    public virtual bool FetchAll
    {
      get { return fetchAll; }
      set { fetchAll = value; }
    }

    /// <summary>
    /// When on, identity columns get their seed and step from the server after a fetch.
    /// </summary>
    [DefaultValue(true)]
    public bool RetrieveAutoIncrementSeed
    {
      get { return retrieveAutoIncrementSeed; }
      set { retrieveAutoIncrementSeed = value; }
    }

    /// <summary>
    /// KeyInfo makes the reader report key columns, which CreateColumnsInternal turns into the
    /// primary key.
    /// </summary>
    protected CommandBehavior ExecuteCommBehavior
    {
      get { return CommandBehavior.KeyInfo; }
    }

    public object Owner
    {
      get { return owner; }
      set { SetOwner(value); }
    }

    protected virtual void SetOwner(object value)
    {
      SetOwnerReal(value);
    }

    protected void SetOwnerReal(object value)
    {
      owner = value;
    }

    private void ApplyBuilderSettings()
    {
      // Does nothing until a builder exists; all four settings are copied together so the builder
      // matches the table.
      if (commandBuilder == null)
        return;
      commandBuilder.KeyFields = updatingKeyFields;
      commandBuilder.UpdatingFields = updatingFields;
      commandBuilder.UpdatingTable = updatingTable;
      commandBuilder.RefreshingFields = refreshingFields;
    }

    /// <summary>
    /// Derived tables make the adapter and builder first; here the commands of the previous adapter
    /// move over and the builder takes the table's update settings.
    /// </summary>
    protected virtual void CreateDataAdapter()
    {
      // With no adapter this throws NotSupportedException instead of letting DataAdapterInternal
      // return null.
      if (dataAdapter == null)
        throw new NotSupportedException();
      ApplyBuilderSettings();
    }

    /// <summary>
    /// Copies the names into an array in the collection's enumeration order; an empty collection
    /// gives an empty array.
    /// </summary>
    protected static string[] GetIndexedFieldNames(ICollection<string> names)
    {
      string[] result = new string[names.Count];
      names.CopyTo(result, 0);
      return result;
    }

    protected virtual string AddWhere(string commandText, string whereText)
    {
      // Wraps the query as a derived table so the condition applies to its result: "select a from
      // x" with "a = 1" gives "select * from (select a from x) t where a = 1".
      return "select * from (" + commandText + ") t where " + whereText;
    }

    protected virtual char GetParameterPlaceholder()
    {
      return ':';
    }

    protected virtual string GetParameterName(string parameterName)
    {
      return GetParameterPlaceholder() + parameterName;
    }

    protected virtual DataTable GetSchemaTable()
    {
      // Reads from the reader only while it is open; with no cache and no open reader the result
      // is null.
      if (schemaTable == null && reader != null && !reader.IsClosed)
        schemaTable = reader.GetSchemaTable();
      return schemaTable;
    }

    public virtual void RefreshSchemaTable()
    {
      // Has effect only while the last reader is still open; otherwise the schema becomes null.
      schemaTable = null;
      GetSchemaTable();
    }

    protected virtual void ColumnAdded(DataColumn column, DataRow schemaRow, int index)
    {
    }

    protected virtual void FetchCompleted(DataTable schemaTable)
    {
    }

    protected virtual void DecrementAutoIncrementCurrent(DataRow row)
    {
    }

    /// <summary>
    /// Makes a column for each row of the schema table; key columns form the primary key.
    /// </summary>
    protected virtual void CreateColumnsInternal(bool throwOnEmptySchemaTable)
    {
      DataTable schema = GetSchemaTable();
      // A null schema means there is no open reader; OpenInternal passes false, so the table is
      // just left without columns.
      if (schema == null)
      {
        if (throwOnEmptySchemaTable)
          throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));
        return;
      }
      List<DataColumn> keys = new List<DataColumn>();
      int index = 0;
      foreach (DataRow row in schema.Rows)
      {
        string name = row[SchemaTableColumn.ColumnName] as string;
        Type type = row[SchemaTableColumn.DataType] as Type ?? typeof(object);
        // An empty or repeated name gets a positional name: a third schema row with the name of an
        // earlier column becomes "Column3".
        if (Utils.IsEmpty(name) || Columns.Contains(name))
          name = "Column" + (index + 1);
        DataColumn column = new DataColumn(name, type);
        Columns.Add(column);
        // IsKey may be DBNull, so a row counts as a key only when the value is a true bool.
        if (row[SchemaTableColumn.IsKey] is bool && (bool)row[SchemaTableColumn.IsKey])
          keys.Add(column);
        ColumnAdded(column, row, index);
        index++;
      }
      if (keys.Count > 0)
      {
        // If the key columns can't form a primary key, the ArgumentException is swallowed and the
        // table simply has no key.
        try
        {
          PrimaryKey = keys.ToArray();
        }
        catch (ArgumentException)
        {
        }
      }
    }

    /// <summary>
    /// Loads every row of the reader, making the columns first when the table has none.
    /// </summary>
    protected virtual void OpenInternal(IDataReader reader)
    {
      // Kept, with the cache cleared, so GetSchemaTable reads this reader's schema and not a
      // previous one.
      this.reader = reader;
      schemaTable = null;
      // Columns that already exist, from the caller or an earlier Open, are reused, and values
      // load into them by position.
      if (Columns.Count == 0)
        CreateColumnsInternal(false);
      // Taken before the loop because the reader is closed afterwards and GetSchemaTable can no
      // longer read it.
      DataTable schema = GetSchemaTable();
      // Load mode suspends notifications, index upkeep and constraints while rows arrive; the
      // finally restores them and closes the reader even if reading fails.
      BeginLoadData();
      try
      {
        // One buffer serves every row because LoadDataRow copies the values into the row.
        object[] values = new object[reader.FieldCount];
        while (reader.Read())
        {
          reader.GetValues(values);
          // With acceptChanges true the rows arrive Unchanged, and where a primary key exists a
          // row with the same key is overwritten instead of added.
          LoadDataRow(values, true);
        }
      }
      finally
      {
        EndLoadData();
        reader.Close();
      }
      FetchCompleted(schema);
    }

    /// <summary>
    /// Runs the select command and loads its rows.
    /// </summary>
    public void Open()
    {
      if (SelectCommand == null)
        throw new InvalidOperationException(ResourceMessages.GetString("InvalidParameterValue", "SelectCommand"));
      DbConnection selectConnection = SelectCommand.Connection;
      // The connection is opened here only if it was closed, and is closed again in the finally;
      // an already open connection is left open.
      bool close = selectConnection != null && selectConnection.State == ConnectionState.Closed;
      if (close)
        selectConnection.Open();
      try
      {
        if (FetchAll)
          OpenInternal(SelectCommand.ExecuteReader(ExecuteCommBehavior));
        else
          FillPage(SelectCommand, 0, 0);
      }
      finally
      {
        if (close)
          selectConnection.Close();
      }
    }

    protected virtual int FillPage(DbCommand command, int startRecord, int maxRecords)
    {
      return DataAdapterInternal.FillPage(this, startRecord, maxRecords);
    }

    /// <summary>
    /// Writes the changed rows back through the adapter.
    /// </summary>
    public int Update()
    {
      // The adapter sends each Added, Modified or Deleted row through its insert, update or delete
      // command.
      return DataAdapterInternal.Update(this);
    }

    protected virtual void OnRowUpdating(object sender, RowUpdatingEventArgs e)
    {
    }

    protected virtual void OnRowUpdated(object sender, RowUpdatedEventArgs e)
    {
      // Copies the adapter's error message onto the row so it shows as that row's RowError.
      if (e.Errors != null && e.Row != null)
        e.Row.RowError = e.Errors.Message;
    }

    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
      // Only an Added row was never sent to the server, so deleting it lets a derived table step
      // its auto-increment counter back.
      if (e.Row.RowState == DataRowState.Added)
        DecrementAutoIncrementCurrent(e.Row);
      base.OnRowDeleting(e);
    }
  }
}
