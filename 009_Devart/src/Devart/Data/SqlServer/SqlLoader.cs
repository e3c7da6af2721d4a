/*
 * Bulk-loads rows into a SQL Server table through SqlBulkCopy. After Open, the caller fills the
 * current row with SetValue and calls NextRow. Each NextRow queues the row, and once the batch
 * size is reached FlushData writes the queued rows in one WriteToServer call. One cached
 * SqlBulkCopy and one transaction are shared by Open, FlushData, LoadTableInternal and Close.
 * Close flushes what is left, commits a still-unused internal transaction, and UnPrepare resets
 * everything so the loader can be opened again. Any failed write rolls back, resets the loader the
 * same way, and rethrows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  public sealed class SqlLoader : DbLoader
  {
    public SqlLoader() : this(string.Empty)
    {
    }

    public SqlLoader(string tableName) : this(tableName, null)
    {
    }

    /// <summary>
    /// Only stores the settings; nothing touches the server until Open or CreateColumns.
    /// </summary>
    public SqlLoader(string tableName, SqlConnection connection)
    {
      TableName = tableName;
      Connection = connection;
    }

#region DbLoader

    /// <summary>
    /// Disposing calls Close, so buffered rows are flushed and committed rather than lost.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Close();

      base.Dispose(disposing);
    }

    public override void Open()
    {
      if (!isOpened)
      {
        CheckConnection();
        CheckTableName();
        // Columns defined by the caller take priority; only an empty Columns collection triggers
        // reading the table schema from the server.
        if (loaderRow == null)
        {
          if (Columns.Count == 0)
            CreateColumns();
          else
            loaderRow = new RowBuffer(Columns);
        }
        isOpened = true;
        // Starts the internal transaction before any write, so the first GetBulkInfo binds the
        // bulk copy to it.
        BeginInternalTransaction();
      }
    }

    /// <summary>
    /// The internal transaction is committed here unless a batch already ended it: BatchCompleted
    /// commits per batch only for a nonzero BatchSize. UnPrepare then resets all state so the
    /// loader can be opened again.
    /// </summary>
    public override void Close()
    {
      FlushData();
      if (useTransactionInternal && transaction != null && !transaction.IsUsed)
        transaction.Commit();
      UnPrepare();
    }

    /// <summary>
    /// Stores the current buffer and starts a new one on the same DataTable, so every queued row
    /// has one schema. With BatchSize 0 the limit is 100, so the 100th call flushes. If no buffer
    /// exists yet, the call only builds the columns and queues nothing.
    /// </summary>
    public override void NextRow()
    {
      if (loaderRow != null)
      {
        rows.Add(Row);
        loaderRow = new RowBuffer(loaderRow);
      }
      else
        CreateColumns();
      if (rows.Count >= BatchSizeInternal)
        FlushData();
    }

    /// <summary>
    /// Replaces any caller-defined columns with the server schema: Columns is cleared, then
    /// refilled in column-ordinal order.
    /// </summary>
    public override void CreateColumns()
    {
      CheckTableName();
      if (Connection == null)
        CheckConnection();
      loaderRow = new RowBuffer(GetSchemaTable());
      Columns.Clear();
      loaderRow.CopyColumnsTo(Columns);
    }

    /// <summary>
    /// Null becomes DBNull.Value, the ADO.NET marker for a database NULL; the index follows the
    /// order of the buffer's columns.
    /// </summary>
    public override void SetValue(int i, object value)
    {
      if (value != null)
        Row.SetValue2(i, value);
      else
        Row.SetValue2(i, DBNull.Value);
    }

    protected override string QuoteIfNeed(string name)
    {
      return SqlUtils.QuoteIfNeeded(name);
    }

    protected override DbLoaderColumnCollection InitColumns()
    {
      return new SqlLoaderColumnCollection();
    }

    protected override DbLoaderColumn CreateColumn(string name, Type type)
    {
      return new SqlLoaderColumn(SqlUtils.QuoteIfNeeded(name), type);
    }

    /// <summary>
    /// Row arrays take priority over the reader; with neither, the call throws before writing. With
    /// the internal transaction it commits after every call regardless of BatchSize.
    /// </summary>
    protected override void LoadTableInternal(DataRow[] rows, IDataReader reader, DataColumnCollection tableColumns, IColumnMappingCollection columnMappings)
    {
      SqlTransaction trans = null;
      try
      {
        SqlBulkCopy bulkCopy;
        GetBulkInfo(out bulkCopy, out trans);
        if (columnMappings != null)
          foreach (IColumnMapping mapping in columnMappings)
            bulkCopy.ColumnMappings.Add(mapping.SourceColumn, mapping.DataSetColumn);
        bulkCopy.DestinationTableName = TableName;
        if (rows != null)
          bulkCopy.WriteToServer(rows);
        else if (reader != null)
          bulkCopy.WriteToServer(reader);
        else
          throw new InvalidOperationException();
        if (useTransactionInternal)
          trans.Commit();
        // The bulk copy is cached, so the caller's mappings must be cleared. Otherwise FlushData
        // would see a nonzero mapping count and skip adding its own name-to-name mappings.
        bulkCopy.ColumnMappings.Clear();
      }
      catch (Exception exception)
      {
        // Rollback errors are swallowed so the original exception is the one that propagates.
        try
        {
          if (trans != null)
            trans.Rollback();
        }
        catch
        {
        }
        UnPrepare();
        throw exception;
      }
    }

#endregion

#region Private methods

    DataTable schemaTable;   
    /// <summary>
    /// Reads only column metadata, using a TableDirect command with SchemaOnly. The result is
    /// cached until TableName changes or UnPrepare runs.
    /// </summary>
    private DataTable GetSchemaTable()
    {
      if (schemaTable == null)
      {
        SqlCommand cmd = Connection.CreateCommand();
        cmd.CommandType = CommandType.TableDirect;
        cmd.CommandText = TableName;
        using (SqlDataReader sqlDataReader = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
          schemaTable = sqlDataReader.GetSchemaTable();
      }
      return schemaTable;
    }

    private void FlushData()
    {
      int count = rows.Count;
      if (count > 0)
      {
        SqlTransaction trans = null;
        try
        {
          SqlBulkCopy bulkCopy;
          GetBulkInfo(out bulkCopy, out trans);

          if (bulkCopy.DestinationTableName != TableName)
            bulkCopy.DestinationTableName = TableName;
          // Mappings are added once per bulk copy instance, one per loader column with the same
          // source and destination name. Later batches reuse them.
          if (this.bulkCopy.ColumnMappings.Count == 0)
            foreach (SqlLoaderColumn column in this.Columns)
              this.bulkCopy.ColumnMappings.Add(column.Name, column.Name);

          // Collects the single DataRow each buffer holds; rows is cleared only after a successful
          // write.
          DataRow[] rs = new DataRow[count];
          for (int i = 0; i < rows.Count; i++)
            rs[i] = ((RowBuffer)rows[i]).GetRow();
          bulkCopy.WriteToServer(rs);

          rows.Clear();
          // Commits here only when BatchSize is nonzero; with 0, everything stays in one
          // transaction until Close.
          BatchCompleted(trans);
        }
        catch (Exception e)
        {
          try
          {
            // Rolls back only while the connection is not closed. Then UnPrepare drops all
            // buffered rows and state before the exception is rethrown.
            if (trans != null && trans.Connection != null && trans.Connection.State != System.Data.ConnectionState.Closed)
              trans.Rollback();
          }
          catch
          {
          }
          UnPrepare();
          throw e;
        }
      }
    }

    /// <summary>
    /// Also forgets a transaction that was supplied through the Transaction property, so it has to
    /// be assigned again before the next load.
    /// </summary>
    private void UnPrepare()
    {
      loaderRow = null;
      schemaTable = null;

      if (bulkCopy != null)
        bulkCopy.Close();
      bulkCopy = null;
      transaction = null;
      rows.Clear();
      isOpened = false;
    }

    /// <summary>
    /// With an internal transaction and a nonzero BatchSize, each batch is committed on its own. If
    /// the committed transaction then reports IsUsed, BeginInternalTransaction starts a fresh one
    /// for the next batch.
    /// </summary>
    private void BatchCompleted(SqlTransaction tran)
    {
      if (useTransactionInternal && batchSize != 0)
        tran.Commit();
    }

    private SqlTransaction BeginInternalTransaction()
    {
      if (useTransactionInternal)
      {
        // A new transaction invalidates the cached bulk copy, because SqlBulkCopy is bound to a
        // transaction when it is built.
        if (transaction == null || transaction.IsUsed)
        {
          Utils.CheckConnectionOpen(Connection);
          transaction = Connection.BeginTransaction();
          bulkCopy = null;
        }
      }
      return transaction;
    }

    /// <summary>
    /// Without an internal transaction, the returned transaction is whatever the Transaction
    /// property holds, possibly null.
    /// </summary>
    private void GetBulkInfo(out SqlBulkCopy sqlBulkCopy, out SqlTransaction transaction)
    {
      transaction = BeginInternalTransaction();

      if (bulkCopy == null)
      {
        bulkCopy = new SqlBulkCopy(Connection, SqlBulkCopyOptions.Default, transaction);
        // The bulk copy timeout comes from the connection's default command timeout.
        bulkCopy.BulkCopyTimeout = ((EnumConverter)((DbConnectionBase)Connection).ConnectionOptions).DefaultCommandTimeout;
      }
      sqlBulkCopy = bulkCopy;
    }

    #endregion

#region Properties

    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlLoaderTableNameEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public override string TableName
    {
      get { return base.TableName; }
      set 
      {
        // Dropping the cached schema makes the next CreateColumns read the new table.
        schemaTable = null;
        base.TableName = value;
      }
    }

    [MergableProperty(false)]
    [ResourceKey("DbLoader_Connection")]
    [Editor("Devart.Data.SqlServer.Design.SqlConnectionEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [DefaultValue(null)]
    public SqlConnection Connection
    {
      get { return (SqlConnection)base.Connection; }
      set { base.Connection = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ResourceKey("DbLoader_Columns")]
    [Category("Data")]
    public new SqlLoaderColumnCollection Columns
    {
      get { return (SqlLoaderColumnCollection)base.Columns; }
    }

    /// <summary>
    /// Columns are serialized only when at least one is defined.
    /// </summary>
    private bool ShouldSerializeColumns()
    {
      return Columns != null && Columns.Count != 0;
    }

    [Category("Options")]
    [ResourceKey("SqlLoader_BatchSize")]
    [DefaultValue(0)]
    public int BatchSize
    {
      get { return batchSize; }
      set { batchSize = value; }
    }

    private bool ShouldSerializeBatchSize()
    {
      return BatchSize != 0;
    }

    /// <summary>
    /// Always reads 0 and rejects every assignment; it is never serialized.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int BufferSize
    {
      get { return 0; }
      set { throw new NotSupportedException(ResourceMessages.GetString("SqlLoader_BufferSizeNotSupported")); }
    }

    private bool ShouldSerializeBufferSize()
    {
      return false;
    }

    [ResourceKey("SqlLoader_UseTransactionInternal")]
    [DefaultValue(false)]
    public bool UseInternalTransaction
    {
      get { return useTransactionInternal; }
      set
      {
        // Changes are refused while the loader is open or a bulk copy exists, since that copy is
        // already bound to the current transaction setting.
        if (bulkCopy != null || isOpened)
          throw new InvalidOperationException(ResourceMessages.GetString("SqlLoader_CanNotChangeLoaderProperyOpened"));
        if (useTransactionInternal != value)
        {
          useTransactionInternal = value;
          bulkCopy = null;
        }
      }
    }

    [Browsable(false)]
    public SqlTransaction Transaction
    {
      get { return transaction; }
      set
      {
        if (bulkCopy != null || isOpened)
          throw new InvalidOperationException(ResourceMessages.GetString("SqlLoader_CanNotChangeLoaderProperyOpened"));
        if (transaction != value)
        {
          transaction = value;
          bulkCopy = null;
        }
      }
    }

#endregion

#region Internal properties

    RowBuffer Row
    {
      get { return loaderRow; }
    }

    /// <summary>
    /// Turns the stored BatchSize into the number of rows that triggers a flush; 0 maps to 100, so
    /// BatchSize 0 and 100 flush at the same point.
    /// </summary>
    int BatchSizeInternal
    {
      get
      {
        if (batchSize == 0)
          return 100;
        else
          return batchSize;
      }
    }

#endregion

#region Fields

    SqlBulkCopy bulkCopy;
    bool useTransactionInternal;
    SqlTransaction transaction;
    RowBuffer loaderRow;
    private ArrayList rows = new ArrayList();
    int batchSize;
    const int DEFAULTBATCHSIZE = 100;

#endregion

    /// <summary>
    /// Strips surrounding square brackets using SqlUtils.TryStripAffixes.
    /// </summary>
    protected override string UnQuote(string name)
    {
      string output;
      SqlUtils.TryStripAffixes("[", "]", name, out output);
      return output;
    }

    #region RowBuffer

    /// <summary>
    /// Holds one detached DataRow for the row being filled. Copies made from an existing buffer
    /// share its DataTable, so all queued rows keep the same columns.
    /// </summary>
    internal class RowBuffer
    {
      private DataRow loaderRow;
      private DataTable table;

      /// <summary>
      /// The DataColumn objects passed in must not already belong to another table; both
      /// GetDataColums overloads build new ones for this reason.
      /// </summary>
      public RowBuffer(ICollection columns)
      {
        table = new DataTable();
        foreach (DataColumn column in columns)
          table.Columns.Add(column);
        loaderRow = table.NewRow();
      }

      public RowBuffer(DataTable tableSchema): this(GetDataColums(tableSchema))
      {
      }
      
      public RowBuffer(SqlLoaderColumnCollection columns) : this(GetDataColums(columns))
      {
      }

      public RowBuffer(RowBuffer loaderRow)
      {
        Utils.CheckArgumentNull(loaderRow.GetTable(), "table");
        this.table = loaderRow.GetTable();
        this.loaderRow = table.NewRow();            
      }

      public void SetValue2(int i, object value)
      {
        loaderRow[i] = value;
      }

      protected DataTable GetTable()
      {
        return table;
      }

      public void CopyColumnsTo(SqlLoaderColumnCollection columns)
      {
        foreach (DataColumn dataColumn in loaderRow.Table.Columns)
          columns.Add(new SqlLoaderColumn(dataColumn.ColumnName, dataColumn.DataType));
      }

      private static ICollection GetDataColums(SqlLoaderColumnCollection columns)
      {
        ArrayList resColumns = new ArrayList(columns.Count);
        foreach (SqlLoaderColumn column in columns)
        {
          DataColumn dataColumn = column.ToDataColumn();
          resColumns.Add(dataColumn);
        }
        return resColumns;
      }

      private static ICollection GetDataColums(DataTable schemaTable)
 {
        ArrayList columns = new ArrayList();
        if (schemaTable != null)
        {
          // Sorting by ColumnOrdinal makes the buffer's column index equal the server column
          // position, which SetValue(i) relies on.
          schemaTable = ProcedureQueryBuilder.SortDataTable(schemaTable, SchemaTableColumn.ColumnOrdinal);
          for (int i = 0; i < schemaTable.Rows.Count; i++)
          {
            DataRow row = schemaTable.Rows[i];
            Type type = (Type)row[SchemaTableColumn.DataType];
            string columnName = (string)row[SchemaTableColumn.ColumnName];
            DataColumn dataColumn = new DataColumn(columnName, type);
            columns.Add(dataColumn);
          }
        }
        return columns;
      }

      public DataRow GetRow()
      {
        return loaderRow;
      }

      public void SetRow(DataRow row)
      {
        loaderRow = row;
      }
    }

    #endregion
  }
}
