/*
 * Fills DataTables and DataSets from SQL Server query results and writes row changes back through
 * four SqlCommand properties stored in this class's own fields. When the reader is a
 * SqlDataReader, each Fill path first finds or creates the target table and adds any missing
 * columns through ConfigureColumns, then hands the actual row loading to the base adapter; other
 * readers go straight to the base. Row update events are kept in the component's Events list under
 * static keys, and internal handlers run before public ones. Around each insert or update, the
 * command's DataAdapterUpdateExecute flag is set in OnRowUpdating and cleared in OnRowUpdated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;

using Devart.Data.SqlServer;
using Devart.Data;
using Devart.Common;
using System.Data;

namespace Devart.Data.SqlServer
{
  /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/class[@name="DbDataAdapter"]/*'/>
  [ResourceKey("DbDataAdapter_Description")]
  public class SqlDataAdapter: Devart.Common.DbDataAdapter, IDbDataAdapter, ICloneable
  {
    #region Constructors


    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/method[@name="DbDataAdapter_Overload_1"]/*'/>
    public SqlDataAdapter()
      : base()
    {
    }

    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/method[@name="DbDataAdapter_Overload_2"]/*'/>
    public SqlDataAdapter(SqlCommand selectCommand)
      : this()
    {
      // The property setter stores the command in _selectCommand, so a null selectCommand leaves
      // the adapter with no select command.
      this.SelectCommand = selectCommand;
    }

    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/method[@name="DbDataAdapter_Overload_3"]/*'/>
    public SqlDataAdapter(string selectCommandText, string selectConnectionString) :
      this(new SqlCommand(selectCommandText, new SqlConnection(selectConnectionString)))
    {
    }

    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/method[@name="DbDataAdapter_Overload_4"]/*'/>
    public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) :
      this(new SqlCommand(selectCommandText, selectConnection))
    {
    }

    #endregion

    #region Disposing members

    /// <summary>
    /// Only the adapter's references to the four commands are dropped here; the commands and their
    /// connections are not disposed by this method.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        _selectCommand = null;
        _insertCommand = null;
        _updateCommand = null;
        _deleteCommand = null;
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Implementation of the DbDataAdapter's abstract methods

    /// <summary>
    /// Returning the SQL-specific args type is what lets OnRowUpdating recognise the args and pass
    /// them to the typed handlers.
    /// </summary>
    protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
    {
      return new SqlRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
    }

    protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
    {
      return new SqlRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
    }

    /// <summary>
    /// Args of any type other than SqlRowUpdatingEventArgs fall through with no handler called and
    /// no flag set.
    /// </summary>
    protected override void OnRowUpdating(RowUpdatingEventArgs value)
    {
      SqlRowUpdatingEventArgs realValue = value as SqlRowUpdatingEventArgs;
      if (realValue != null)
      {
        // Internal subscribers run first, so public RowUpdating handlers see any changes they made
        // to the args.
        SqlRowUpdatingEventHandler handler1 = (SqlRowUpdatingEventHandler)this.Events[EventRowUpdatingInternal];
        if (handler1 != null)
          handler1(this, realValue);
        SqlRowUpdatingEventHandler handler2 = (SqlRowUpdatingEventHandler)this.Events[EventRowUpdating];
        if (handler2 != null)
          handler2(this, realValue);
        // The command is read after both handlers have run, so if a handler replaces Command, the
        // replacement is the one that gets flagged; Delete and Batch statements are never flagged.
        if (realValue.Command != null)
        {
          if (realValue.StatementType == StatementType.Update ||
            realValue.StatementType == StatementType.Insert)
            realValue.Command.DataAdapterUpdateExecute = true;
        }
      }
      
    }

    /// <summary>
    /// Like OnRowUpdating, but here the flag is cleared for every statement type, which undoes the
    /// flag set before an insert or update.
    /// </summary>
    protected override void OnRowUpdated(RowUpdatedEventArgs value)
    {
      SqlRowUpdatedEventArgs realValue = value as SqlRowUpdatedEventArgs;
      if (realValue != null)
      {
        SqlRowUpdatedEventHandler handler1 = (SqlRowUpdatedEventHandler)this.Events[EventRowUpdatedInternal];
        if (handler1 != null)
          handler1(this, realValue);
        SqlRowUpdatedEventHandler handler2 = (SqlRowUpdatedEventHandler)this.Events[EventRowUpdated];
        if (handler2 != null)
          handler2(this, realValue);
        if (realValue.Command != null)
          realValue.Command.DataAdapterUpdateExecute = false;
      }
    }

    /// <summary>
    /// The four commands and the table mappings are copied into the clone.
    /// </summary>
    object ICloneable.Clone()
    {
      // Event subscriptions live in the original's Events list and are not carried over to the
      // clone.
      SqlDataAdapter clone = new SqlDataAdapter();
      if (this.SelectCommand != null)
        clone.SelectCommand = (SqlCommand)((ICloneable)this.SelectCommand).Clone();
      if (this.InsertCommand != null)
        clone.InsertCommand = (SqlCommand)((ICloneable)this.InsertCommand).Clone();
      if (this.UpdateCommand != null)
        clone.UpdateCommand = (SqlCommand)((ICloneable)this.UpdateCommand).Clone();
      if (this.DeleteCommand != null)
        clone.DeleteCommand = (SqlCommand)((ICloneable)this.DeleteCommand).Clone();
      foreach (DataTableMapping mapping in this.TableMappings)
        clone.TableMappings.Add(((ICloneable)mapping).Clone());
      return clone;
    }

    #endregion

    /// <summary>
    /// Each of the four keys is a distinct object instance, so the public and internal events keep
    /// separate handler chains in Events.
    /// </summary>
    private static readonly object EventRowUpdating = new object();
    private static readonly object EventRowUpdated = new object();

    private static readonly object EventRowUpdatingInternal = new object();
    private static readonly object EventRowUpdatedInternal = new object();

    #region Fill members

    /// <include file='Docs.Dev/DataAdapter.xml' path='docs/method[@name="DbDataAdapter_Fill_Overload_3"]/*'/>
    protected override int Fill(DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords)
    {
      // Every DataSet fill is routed through FillDataSet so that SqlDataReader results get their
      // table and columns prepared first.
      return FillDataSet(dataSet, srcTable, dataReader, startRecord, maxRecords);
    }

    protected override int Fill(DataTable table, IDataReader dataReader)
    {
      // The single table is wrapped in an array with no DataSet or source name, starting at record
      // 0 with maxRecords 0.
      return Fill(new DataTable[] { table }, dataReader, null, null, 0, 0);
    }

    /// <summary>
    /// The table is resolved through the table mappings before lookup. For example, with srcTable
    /// "Table" mapped to "Orders", the DataSet's "Orders" table is used, or created if it is
    /// missing.
    /// </summary>
    private int FillDataSet(DataSet dataSet, String srcTable, IDataReader dataReader, int startRecord, int maxRecords)
    {
      if (dataReader is SqlDataReader)
      {
        string tableName = srcTable;
        if (this.TableMappings.Contains(srcTable))
          tableName = this.TableMappings[srcTable].DataSetTable;
        DataTable dataTable = dataSet.Tables[tableName];
        if (dataTable == null)
        {
          // A SqlDataSet receives a SqlDataTable, while any other DataSet receives a plain
          // DataTable created by its Tables collection.
          if (dataSet is SqlDataSet)
          {
            dataTable = new SqlDataTable(tableName);
            dataSet.Tables.Add(dataTable);
          }
          else
          {
            dataTable = dataSet.Tables.Add(tableName);
          }
        }
        // The unmapped srcTable is passed on, because both the base fill and the mapping lookup in
        // the inner Fill expect the source name.
        return Fill(new DataTable[] { dataTable }, (SqlDataReader)dataReader, dataSet, srcTable, startRecord, maxRecords);
      }
      else
        return base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
    }

    private int Fill(DataTable[] dataTables, IDataReader dataReader, DataSet dataSet, string srcTable, int startRecord, int maxRecords)
    {
        if (dataReader is SqlDataReader)
        {
            // The DataSet and source name are not forwarded here, so the inner Fill fills the
            // tables directly and, with srcTable null, uses the first table mapping when any
            // exist.
            return Fill(dataTables, (SqlDataReader)dataReader, null, null, startRecord, maxRecords);
        }
        else
            return base.Fill(dataTables, dataReader, startRecord, maxRecords);
    }

    /// <summary>
    /// Only the first table is given columns from the reader schema. Further tables in the array
    /// are left for the base Fill to handle.
    /// </summary>
    private int Fill(DataTable[] dataTables, SqlDataReader dataReader, DataSet dataSet, string srcTable, int startRecord, int maxRecords)
    {
      int fillCount = 0;
      DataTable firstTable = null;
      if ((dataTables != null) && (dataTables.Length != 0) && (dataTables[0] != null))
      {
          firstTable = dataTables[0];
          DataTableMapping tableMapping = null;
          // With no source name, the first mapping in the collection is used. A mapping looked up
          // by srcTable is used only when that first step found nothing.
          if ((srcTable == null) && (this.TableMappings.Count > 0))
              tableMapping = this.TableMappings[0];
          if ((tableMapping == null) && (this.TableMappings.Contains(srcTable)))
              tableMapping = this.TableMappings[srcTable];
          ConfigureColumns(firstTable, dataReader, tableMapping, this.ReturnProviderSpecificTypes);
      }
      
      // A non-null DataSet selects the base overload that resolves the table through the mappings;
      // otherwise the given tables are filled directly.
      if (dataSet != null)
          fillCount = base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
      else
          fillCount = base.Fill(dataTables, dataReader, startRecord, maxRecords);

      if (firstTable != null)
      {
          // The empty BeginLoadData/EndLoadData pair makes the table run its end-of-load
          // processing once over the rows that were just filled.
          firstTable.BeginLoadData();
          firstTable.EndLoadData();
      }
      return fillCount;
    }

    /// <summary>
    /// Works in two passes: it first collects each visible field's name and type from the reader,
    /// then adds columns by position.
    /// </summary>
    internal static void ConfigureColumns(DataTable dataTable, SqlDataReader dataReader, DataTableMapping tableMapping, bool returnProviderSpecificTypes)
    {
      // VisibleFieldCount is used so that hidden fields in the reader never become DataTable
      // columns.
      int count = dataReader.VisibleFieldCount;
      List<string> fNames = new List<string>(count);
      Type[] dataTypes = new Type[count];
      for (int i = 0; i < count; ++i)
      {
        Type lType;
        // With provider-specific types on, columns are typed with the provider's own value types
        // instead of the standard .NET types.
        if (returnProviderSpecificTypes)
          lType = dataReader.GetProviderSpecificFieldType(i);
        else
          lType = dataReader.GetFieldType(i);
        fNames.Add(dataReader.GetName(i));
        dataTypes[i] = lType;
      }
      // The adjusted names returned here are matched to dataTypes by index, so both arrays must
      // keep the reader's field order.
      string[] realColNames = SqlDataTable.ToFieldNameArray(fNames);
      for (int i = 0; i < count; ++i)
      {
        string columnName = realColNames[i];
        // Column mappings are checked against the adjusted name, not the raw reader name. For
        // example, a field "name" mapped to "FullName" becomes a column called FullName.
        if ((tableMapping != null) && tableMapping.ColumnMappings.Contains(columnName))
            columnName = tableMapping.ColumnMappings[columnName].DataSetColumn;

        // A column that already exists is kept along with its current type, so filling a table
        // again never duplicates columns or changes their types.
        if (dataTable.Columns[columnName] == null)
          dataTable.Columns.Add(columnName, dataTypes[i]);
      }
    }

    #endregion

    #region TableMappings
    /// <summary>
    /// The property returns the base collection unchanged; the attributes here only change how
    /// designers show and serialize it.
    /// </summary>
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableMappingCollectionEditor, Devart.Data.SqlServer.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [MergableProperty(false)]
    public new DataTableMappingCollection TableMappings
    {
        get
        {
            return base.TableMappings;
        }
    }
    /// <summary>
    /// Follows the ShouldSerialize/Reset naming pattern that the component model uses, so an empty
    /// mapping collection is left out of designer-generated code.
    /// </summary>
    private bool ShouldSerializeTableMappings()
    {
        return (TableMappings != null && TableMappings.Count > 0);
    }

    private void ResetTableMappings()
    {
        TableMappings.Clear();
    }

    #endregion

    #region Commands members

    /// <summary>
    /// Non-generic access through IDbDataAdapter goes to the typed property. A null value passes
    /// the cast, but a command that is not a SqlCommand throws InvalidCastException.
    /// </summary>
    System.Data.IDbCommand System.Data.IDbDataAdapter.SelectCommand 
    { 
        get
        {
            return SelectCommand;
        }
        set 
        {
            SelectCommand = (SqlCommand)value;
        }
    }

    /// <summary>
    /// Backing field for the hidden SelectCommand property. Setting the base class's SelectCommand
    /// does not change it.
    /// </summary>
    SqlCommand _selectCommand;
    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/property[@name="SelectCommand"]/*'/>

    [DefaultValue(null)]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandEditor, Devart.Data.SqlServer.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [RefreshProperties(RefreshProperties.Repaint)]
    [MergableProperty(false)]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Category("Fill")]
    [ResourceKey("DbDataAdapter_SelectCommand")]
    public new SqlCommand SelectCommand
    {
        get
        {
            return _selectCommand;
        }
        set
        {
            _selectCommand = value;
        }
    }

    /// <summary>
    /// Same cast and forwarding rule as SelectCommand, stored in _insertCommand.
    /// </summary>
    System.Data.IDbCommand System.Data.IDbDataAdapter.InsertCommand
    {
        get
        {
            return InsertCommand;
        }
        set
        {
            InsertCommand = (SqlCommand)value;
        }
    }

    /// <summary>
    /// Backing field for InsertCommand; Dispose sets it to null and Clone copies it.
    /// </summary>
    SqlCommand _insertCommand;
    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/property[@name="InsertCommand"]/*'/>

    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [DefaultValue(null)]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandEditor, Devart.Data.SqlServer.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Category("Update")]
    [ResourceKey("DbDataAdapter_InsertCommand")]
    public new SqlCommand InsertCommand
    {
        get
        {
            return _insertCommand;
        }
        set
        {
            _insertCommand = value;
        }
    }

    /// <summary>
    /// Same cast and forwarding rule, stored in _updateCommand.
    /// </summary>
    System.Data.IDbCommand System.Data.IDbDataAdapter.UpdateCommand
    {
        get
        {
            return UpdateCommand;
        }
        set
        {
            UpdateCommand = (SqlCommand)value;
        }
    }

    SqlCommand _updateCommand;
    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/property[@name="UpdateCommand"]/*'/>

    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [DefaultValue(null)]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandEditor, Devart.Data.SqlServer.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Category("Update")]
    [ResourceKey("DbDataAdapter_UpdateCommand")]
    public new SqlCommand UpdateCommand
    {
        get
        {
            return _updateCommand;
        }
        set
        {
            _updateCommand = value;
        }
    }

    /// <summary>
    /// Same cast and forwarding rule, stored in _deleteCommand.
    /// </summary>
    System.Data.IDbCommand System.Data.IDbDataAdapter.DeleteCommand
    {
        get
        {
            return DeleteCommand;
        }
        set
        {
            DeleteCommand = (SqlCommand)value;
        }
    }

    SqlCommand _deleteCommand;
    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/property[@name="DeleteCommand"]/*'/>

    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [DefaultValue(null)]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandEditor, Devart.Data.SqlServer.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Category("Update")]
    [ResourceKey("DbDataAdapter_DeleteCommand")]
    public new SqlCommand DeleteCommand
    {
        get
        {
            return _deleteCommand;
        }
        set
        {
            _deleteCommand = value;
        }
    }

    #endregion
    #region Event RowUpdating



    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/event[@name="RowUpdating"]/*'/>
    [ResourceKey("DbDataAdapter_RowUpdating")]
    public event SqlRowUpdatingEventHandler RowUpdating
    {
            // Public handlers are stored under EventRowUpdating and called in OnRowUpdating after
            // the internal chain.
            add {this.Events.AddHandler(EventRowUpdating, value);}
            remove {this.Events.RemoveHandler(EventRowUpdating, value);}
    }


    #endregion
    #region Event RowUpdated

    /// <include file='Docs.Dev/DbDataAdapter.xml' path='docs/event[@name="RowUpdated"]/*'/>
    [ResourceKey("DbDataAdapter_RowUpdated")]
    public event SqlRowUpdatedEventHandler RowUpdated
    {
        // Public handlers are stored under EventRowUpdated and called in OnRowUpdated after the
        // internal chain.
        add { this.Events.AddHandler(EventRowUpdated, value); }
        remove { this.Events.RemoveHandler(EventRowUpdated, value); }
    }

    #endregion

    #region Old Event RowUpdating
    
    /// <summary>
    /// Handlers added here run before those on the public RowUpdating event for the same row.
    /// </summary>
    internal event SqlRowUpdatingEventHandler RowUpdatingInternal
    {
        add {this.Events.AddHandler(EventRowUpdatingInternal, value);}
        remove {this.Events.RemoveHandler(EventRowUpdatingInternal, value);}
    }
    #endregion

    #region Old Event RowUpdated

    /// <summary>
    /// Handlers added here run before those on the public RowUpdated event for the same row.
    /// </summary>
    internal event SqlRowUpdatedEventHandler RowUpdatedInternal
    {
        add {this.Events.AddHandler(EventRowUpdatedInternal, value);}
        remove {this.Events.RemoveHandler(EventRowUpdatedInternal, value);}
    }
    #endregion
  }

  /// <include file='Docs.Dev/DbRowUpdatingEventArgs.xml' path='docs/class[@name="DbRowUpdatingEventArgs"]/*'/>

  public class SqlRowUpdatingEventArgs : RowUpdatingEventArgs
  {
      /// <summary>
      /// The adapter creates these in CreateRowUpdatingEvent; the command is passed to the base
      /// class unchanged.
      /// </summary>
      public SqlRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
          : base(row, command, statementType, tableMapping)
      {
      }

      /// <include file='Docs.Dev/DbRowUpdatingEventArgs.xml' path='docs/property[@name="Command"]/*'/>
      public new SqlCommand Command
      {
          get
          {
              // The cast throws InvalidCastException if the base Command was set to a command that
              // is not a SqlCommand.
              return (SqlCommand)base.Command;
          }
          set
          {
              // Because the setter only accepts a SqlCommand, a handler's replacement command can
              // still be read back through this property.
              base.Command = value;
          }
      }
  }

  /// <include file='Docs.Dev/DbRowUpdatedEventArgs.xml' path='docs/class[@name="DbRowUpdatedEventArgs"]/*'/>
  public class SqlRowUpdatedEventArgs : RowUpdatedEventArgs
  {

      public SqlRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
          : base(row, command, statementType, tableMapping)
      {
      }

      /// <include file='Docs.Dev/DbRowUpdatedEventArgs.xml' path='docs/property[@name="Command"]/*'/>
      public new SqlCommand Command
      {
          get
          {
              // Read-only here, so RowUpdated handlers cannot swap the command; the adapter clears
              // its flag through this getter.
              return (SqlCommand)base.Command;
          }
      }
    }
}
