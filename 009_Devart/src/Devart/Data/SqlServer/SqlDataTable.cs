/*
 * Specializes DbDataTable for SQL Server. CreateDataAdapter builds a SqlDataAdapter and
 * SqlCommandBuilder and routes the adapter's row update events through the base hooks and then to
 * this table's own subscribers. GetSchemaTable reads column metadata from an open reader, or from
 * a schema-only run of the select command. When the server reports no base table, it fills one in
 * from the parsed command text. ColumnAdded marks non-nullable identity columns as auto-increment,
 * FetchCompleted later loads the identity seed from the server when all columns come from one base
 * table, and DecrementAutoIncrementCurrent winds DataColumn's internal counter back through
 * reflection. The public properties re-expose base members with SQL Server types and designer
 * attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.Serialization;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// Implements an in-memory cache of data representing a SQL Client Server database.
  /// </summary>
  /// <include file='Docs/SqlDataTable.xml' path='doc/Class[@name="SqlDataTable"]/Component/*' />
  [ResourceKey("DbDataTable_Description")]
  public class SqlDataTable : DbDataTable
  {
    #region Fields
    /// <summary>
    /// Subscriber lists for the public RowUpdating and RowUpdated events. They are held here rather
    /// than on the adapter, so they outlive each adapter that CreateDataAdapter replaces, and they
    /// run after the base OnRowUpdating and OnRowUpdated hooks.
    /// </summary>
    private SqlRowUpdatedEventHandler sqlRowUpdatedHandler;
    private SqlRowUpdatingEventHandler sqlRowUpdatingHandler;

    /// <summary>
    /// Set by ColumnAdded once any column has been turned into an auto-increment column; while
    /// false, DecrementAutoIncrementCurrent returns at once.
    /// </summary>
    private bool isAutoIncrement = false;
    /// <summary>
    /// Reflection handle to DataColumn's non-public auto-increment counter, resolved lazily by
    /// GetMemberInfo; if neither member can be found it stays null and no counter is ever adjusted.
    /// </summary>
    private MemberInfo autoIncrementCurrentMemberInfo = null;

    /// <summary>
    /// Flags read by the IsXDefined helpers below; each helper is true when its flag is set or when
    /// the matching property is non-null.
    /// </summary>
    private bool fConnectionSpecified = false;
    private bool fSelectSpecified = false;
    private bool fUpdateSpecified = false;
    private bool fInsertSpecified = false;
    private bool fDeleteSpecified = false;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> class.
    /// </summary>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_1"]/*' />
    public SqlDataTable() {
      // The default value for the FetchAll property is true.
      this.FetchAll = true;
    }

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> class with the specified table name.
    /// </summary>
    /// <param name="tableName">A DbTable name which will be stored in the <b>SqlDataTable.TableName</b> property of the new <b>SqlDataTable</b>. </param>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_2"]/*' />
    public SqlDataTable(string tableName)
      : this() {
      // Runs after the parameterless constructor, so FetchAll is already true when the name is
      // assigned.
      TableName = tableName;
    }

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> class with the specified <see cref="Devart.Data.SqlServer.SqlCommand"/> object.
    /// If the specified <b>SqlCommand</b> doesn't contain a connection, assign the <b>SqlConnection</b>
    /// to the <see cref="Devart.Data.SqlServer.SqlDataTable.Connection"/> property of the <b>SqlDataTable</b>.
    /// </summary>
    /// <param name="selectCommand">SQL statement for the <b>SqlCommand</b> to be used</param>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_3"]/*' />
    public SqlDataTable(SqlCommand selectCommand)
      : this() {
      // The command may carry no connection; Connection then stays null until it is assigned or
      // until OpenInternal takes it from a SqlDataReader.
      SelectCommand = selectCommand;
    }

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> class.
    /// </summary>
    /// <param name="selectCommand">SQL statement for the <b>SqlCommand</b> to be used</param>
    /// <param name="connection"><b>SqlConnection</b> for this <see cref="Devart.Data.SqlServer.SqlDataTable"/></param>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_4"]/*' />
    public SqlDataTable(SqlCommand selectCommand, SqlConnection connection)
      : this() {
      SelectCommand = selectCommand;
      Connection = connection;
    }

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> class and connection.
    /// </summary>
    /// <param name="selectCommandText">SQL statement for the <b>SqlCommand</b> to be used</param>
    /// <param name="connection"><b>SqlConnection</b> for this <see cref="Devart.Data.SqlServer.SqlDataTable"/></param>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_5"]/*' />
    public SqlDataTable(string selectCommandText, SqlConnection connection)
      : this() {
      // The command and the table share the same connection object.
      SelectCommand = new SqlCommand(selectCommandText, connection);
      Connection = connection;
    }

    /// <summary>
    /// Initializes a new instance of the <b>SqlDataTable</b> object and a <b>SqlConnection</b> bound to the specified data source by the specified connection string.
    /// </summary>
    /// <param name="selectCommandText">SQL statement for the <b>SqlCommand</b> to be used</param>
    /// <param name="connectionString">A connection string which will be used to automatically create <see cref="Devart.Data.SqlServer.SqlDataTable.Connection"/> for this <see cref="Devart.Data.SqlServer.SqlDataTable"/></param>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Constructor[@name="%20%20constructor_6"]/*' />
    public SqlDataTable(string selectCommandText, string connectionString)
      : this() {
      // The connection is created first because the command constructor on the next line reads the
      // Connection property.
      Connection = new SqlConnection(connectionString);
      SelectCommand = new SqlCommand(selectCommandText, Connection);
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Gives the command builder the reader's schema before the base class consumes the reader,
    /// then, if no connection was set, adopts the SqlDataReader's connection so later schema and
    /// identity queries have one to run on.
    /// </summary>
    protected override void OpenInternal(System.Data.IDataReader reader) {
      if (commandBuilder != null)
        ((SqlCommandBuilder)commandBuilder).SetSchemaTable((DataTable)reader.GetSchemaTable());
      base.OpenInternal(reader);
      if (connection == null && reader is SqlDataReader)
        connection = ((SqlDataReader)reader).Connection;
    }

    /// <summary>
    /// The five helpers below share one rule: a command or connection counts as defined when its
    /// flag is set or its property is non-null.
    /// </summary>
    private bool IsConnectionDefined() {
      return (fConnectionSpecified || Connection != null);
    }

    private bool IsSelectDefined() {
      return (fSelectSpecified || SelectCommand != null);
    }

    private bool IsUpdateDefined() {
      return (fUpdateSpecified || UpdateCommand != null);
    }

    private bool IsInsertDefined() {
      return (fInsertSpecified || InsertCommand != null);
    }

    private bool IsDeleteDefined() {
      return (fDeleteSpecified || DeleteCommand != null);
    }

    /// <summary>
    /// Parses the select text and merges the filter into its WHERE clause, wrapping both sides in
    /// parentheses so an OR in the old clause keeps its meaning. Example: "select * from t where
    /// a=1 or b=2" with whereText "c=3" yields the WHERE "(a=1 or b=2) AND (c=3)". If parsing
    /// throws, the whole query becomes a derived table aliased a and is filtered from outside.
    /// </summary>
    protected override string AddWhere(string commandText, string whereText) {
      try {
        SqlSelectStatement stmt = SqlSelectStatement.Parse(commandText, ParserBehavior.All);
        stmt.Where = (stmt.Where == String.Empty) ? whereText : "(" + stmt.Where + ") AND (" + whereText + ")";
        return stmt.ToString();
      } catch {
        return "select * from (" + commandText + ") a where " + whereText;
      }
    }

    protected override char GetParameterPlaceholder() {
      return '@';
    }

    protected override string GetParameterName(string parameterName) {
      return '@' + parameterName;
    }

    #endregion

    #region Internal methods for .Net serialization
    /// <summary>
    /// Deserialization constructor; all restored state comes from the base constructor.
    /// </summary>
    protected SqlDataTable(SerializationInfo info, StreamingContext context)
      : base(info, context) {

    }
    #endregion

    #region DataAdapter control
    /// <summary>
    /// Clears the old adapter's mappings and disposes it, then builds a new adapter with a command
    /// builder bound to it. Only the internal row events are wired here, and the base setup runs
    /// last, after the builder exists.
    /// </summary>
    protected override void CreateDataAdapter() {
      if (dataAdapter != null) {
        dataAdapter.TableMappings.Clear();
        dataAdapter.Dispose();
      }
      dataAdapter = new SqlDataAdapter();
      commandBuilder = new SqlCommandBuilder((SqlDataAdapter)dataAdapter);
      ((SqlDataAdapter)dataAdapter).RowUpdatedInternal += new SqlRowUpdatedEventHandler(OnDbRowUpdated);
      ((SqlDataAdapter)dataAdapter).RowUpdatingInternal += new SqlRowUpdatingEventHandler(OnDbRowUpdating);
      base.CreateDataAdapter();
    }
    #endregion

    #region Internal methods
    /// <summary>
    /// Ownership is handled entirely by SetOwnerReal.
    /// </summary>
    protected override void SetOwner(object value) {
      SetOwnerReal(value);
    }
    #endregion

    #region SchemaTable control

    /// <summary>
    /// The result is cached in schemaTable and computed only while that field is null. An open
    /// reader is reused. Otherwise the select command runs with SchemaOnly, SingleResult and
    /// SequentialAccess on top of ExecuteCommBehavior. Null is returned when the command or its
    /// connection is missing.
    /// </summary>
    protected override DataTable GetSchemaTable() {
      if (schemaTable == null) {
        System.Data.IDataReader fDataReader = reader;
        bool newReader = false;
        if (fDataReader == null || fDataReader.IsClosed) {
          if (DataAdapterInternal.SelectCommand == null || DataAdapterInternal.SelectCommand.Connection == null)
            return null;
          fDataReader = DataAdapterInternal.SelectCommand.ExecuteReader(ExecuteCommBehavior | CommandBehavior.SingleResult | CommandBehavior.SchemaOnly | CommandBehavior.SequentialAccess);
          newReader = true;
        }
        schemaTable = fDataReader.GetSchemaTable();
        // Works on a copy so the edits below never touch the table owned by the reader.
        if (schemaTable != null) schemaTable = schemaTable.Copy();
        try {
          if (schemaTable != null) {
            // The text to parse comes from SelectCommand, or else from the reader's parent
            // command. TableDirect text is a bare table name, so it is wrapped as a query first;
            // for example "Orders" becomes "SELECT * FROM Orders".
            string fTableName = null;
            if (SelectCommand != null) {
              fTableName = SelectCommand.CommandText;
              if (SelectCommand.CommandType == CommandType.TableDirect)
                fTableName = "SELECT * FROM " + fTableName;
            } else if (fDataReader is SqlDataReader && ((SqlDataReader)fDataReader).ParentCommand != null) {
              fTableName = ((SqlDataReader)fDataReader).ParentCommand.CommandText;
              if (((SqlDataReader)fDataReader).ParentCommand.CommandType == CommandType.TableDirect)
                fTableName = "SELECT * FROM " + fTableName;
            }
            if (!String.IsNullOrEmpty(fTableName)) {
              // fQuery stays true only when no schema row names a base table; if the server named
              // even one, the server's metadata is left as it is.
              bool fQuery = true;
              foreach (DataRow row in schemaTable.Rows)
                if (!Utils.IsEmpty(row[SchemaTableColumn.BaseTableName] as string)) {
                  fQuery = false;
                  break;
                }
              if (fQuery) {
                string fCatalog = "";
                string fSchema = "";
                // The defaults hold when parsing fails or when the statement has more or fewer
                // than one table, so every column then gets the base table name "Table" and no
                // schema or catalog.
                string fName = "Table";
                try {
                  SqlSelectStatement stmt = SqlSelectStatement.Parse(fTableName, ParserBehavior.All);
                  if (stmt.Tables.Count == 1) {
                    // GetTableName prefers the table name, then the alias, then the literal
                    // "Table".
                    fName = GetTableName(stmt.Tables[0]);
                    fCatalog = stmt.Tables[0].Database;
                    fSchema = stmt.Tables[0].Schema;
                  }
                } catch {
                }
                // The three metadata columns are unlocked only for the loop below and locked again
                // after it.
                schemaTable.Columns[SchemaTableColumn.BaseTableName].ReadOnly = false;
                schemaTable.Columns[SchemaTableColumn.BaseSchemaName].ReadOnly = false;
                schemaTable.Columns["BaseCatalogName"].ReadOnly = false;
                foreach (DataRow row in schemaTable.Rows) {
                  row[SchemaTableColumn.BaseTableName] = fName;
                  // Schema and catalog are written only when the parser found them, so otherwise
                  // any server-reported values survive.
                  if (!string.IsNullOrEmpty(fSchema))
                    row[SchemaTableColumn.BaseSchemaName] = fSchema;
                  if (!string.IsNullOrEmpty(fCatalog))
                    row["BaseCatalogName"] = fCatalog;
                }
                schemaTable.Columns[SchemaTableColumn.BaseTableName].ReadOnly = true;
                schemaTable.Columns[SchemaTableColumn.BaseSchemaName].ReadOnly = true;
                schemaTable.Columns["BaseCatalogName"].ReadOnly = true;
              }
            }
          }
        } catch { } finally {
          // Only a reader opened here is closed; a caller's reader stays open. Any exception while
          // patching is swallowed, and schemaTable keeps whatever was already done to it.
          if (newReader)
            fDataReader.Close();
        }
      }
      return schemaTable;
    }

    /// <summary>
    /// Applies only when RetrieveAutoIncrementSeed is on and the schema row reports IsAutoIncrement
    /// true and AllowDBNull false. The SqlTypes wrappers are swapped for the CLR numeric type of
    /// the same width before AutoIncrement is set on the column.
    /// </summary>
    protected override void ColumnAdded(DataColumn column, DataRow schemaRow, int index) {
      if (RetrieveAutoIncrementSeed && schemaRow.Table.Columns.Contains(SchemaTableOptionalColumn.IsAutoIncrement) &&
          schemaRow[SchemaTableOptionalColumn.IsAutoIncrement] != null &&
          Convert.ToBoolean(schemaRow[SchemaTableOptionalColumn.IsAutoIncrement]) &&
          !Convert.ToBoolean(schemaRow[SchemaTableColumn.AllowDBNull])) {
        if (column.DataType == typeof(Devart.Data.SqlServer.SqlTypes.SqlInt16))
          column.DataType = typeof(short);
        if (column.DataType == typeof(Devart.Data.SqlServer.SqlTypes.SqlInt32))
          column.DataType = typeof(int);
        if (column.DataType == typeof(Devart.Data.SqlServer.SqlTypes.SqlInt64))
          column.DataType = typeof(long);
        if (column.DataType == typeof(Devart.Data.SqlServer.SqlTypes.SqlDecimal))
          column.DataType = typeof(decimal);
        column.AutoIncrement = true;
        isAutoIncrement = true;
      }
    }

    /// <summary>
    /// Runs only once the reader is closed, meaning the fetch has finished. The first
    /// auto-increment column found is the one whose seed gets set.
    /// </summary>
    protected override void FetchCompleted(DataTable schemaTable) {
      if (RetrieveAutoIncrementSeed && reader != null && reader.IsClosed) {
        DataColumn autoIncrementColumn = null;
        foreach (DataColumn column in Columns)
          if (column.AutoIncrement) {
            autoIncrementColumn = column;
            break;
          }
        if (autoIncrementColumn != null) {
          string fBaseCatalogName = null;
          string fBaseSchemaName = null;
          string fBaseTableName = null;
          // Takes the base catalog, schema and table from the first schema row that has both a
          // table and a schema name.
          foreach (DataRow row in schemaTable.Rows)
            if (row[SchemaTableColumn.BaseTableName] != DBNull.Value && row[SchemaTableColumn.BaseSchemaName] != DBNull.Value) {
              fBaseCatalogName = row["BaseCatalogName"] as string;
              fBaseSchemaName = row[SchemaTableColumn.BaseSchemaName] as string;
              fBaseTableName = row[SchemaTableColumn.BaseTableName] as string;
              break;
            }
          // Any later row naming a different table, schema or catalog clears the choice; for
          // example, a join of two tables leaves fBaseTableName null and no seed is requested from
          // the server.
          foreach (DataRow row in schemaTable.Rows)
            if (row[SchemaTableColumn.BaseTableName] != DBNull.Value && row[SchemaTableColumn.BaseSchemaName] != DBNull.Value)
              if (fBaseTableName != (row[SchemaTableColumn.BaseTableName] as string) ||
                fBaseSchemaName != (row[SchemaTableColumn.BaseSchemaName] as string) ||
                fBaseCatalogName != (row["BaseCatalogName"] as string)) {
                fBaseSchemaName = null;
                fBaseTableName = null;
                fBaseCatalogName = null;
                break;
              }
          // The table's own Connection is preferred, with the select command's connection as the
          // fallback.
          if (fBaseTableName != null)
            SqlUtils.ApplyIdentityFromServer(autoIncrementColumn, Connection == null ? SelectCommand.Connection : Connection, fBaseCatalogName, fBaseSchemaName, fBaseTableName);
        }
      }
    }

    /// <summary>
    /// For each auto-increment column, the internal counter is compared with the row's value plus
    /// the step. When they match, the row holds the last generated value, and the counter steps
    /// back one step. Example: step 1, row value 10, counter 11: the counter becomes 10, so the
    /// next new row gets 10 again.
    /// </summary>
    protected override void DecrementAutoIncrementCurrent(DataRow row) {
      if (!isAutoIncrement) return;
      GetMemberInfo(ref autoIncrementCurrentMemberInfo);
      if (autoIncrementCurrentMemberInfo == null)
        return;
      long value = 0;
      long rowValue = 0;
      foreach (DataColumn column in Columns) {
        if (!column.AutoIncrement) continue;
        if (autoIncrementCurrentMemberInfo.MemberType == MemberTypes.Field)
          value = (long)((FieldInfo)autoIncrementCurrentMemberInfo).GetValue(column);
        else
          value = (long)((PropertyInfo)autoIncrementCurrentMemberInfo).GetValue(column, null);
        rowValue = Convert.ToInt64(row[column]);
        if (value == (rowValue + column.AutoIncrementStep)) {
          if (autoIncrementCurrentMemberInfo.MemberType == MemberTypes.Field)
            ((FieldInfo)autoIncrementCurrentMemberInfo).SetValue(column, value - column.AutoIncrementStep);
          else
            ((PropertyInfo)autoIncrementCurrentMemberInfo).SetValue(column, value - column.AutoIncrementStep, null);
        }
      }
    }

    /// <summary>
    /// Looks first for a private instance field and falls back to a non-public instance property;
    /// the result is stored through the ref argument, so the lookup happens once per table.
    /// </summary>
    private void GetMemberInfo(ref MemberInfo field) {
      if (field == null) {
        if ((field = typeof(System.Data.DataColumn).GetField("autoIncrementCurrent",
          BindingFlags.Instance | BindingFlags.NonPublic)) == null)
          field = typeof(System.Data.DataColumn).GetProperty("AutoIncrementCurrent",
            BindingFlags.Instance | BindingFlags.NonPublic);
      }
    }

    #endregion

    #region Overload methods
    /// <summary>
    /// After the base builds the columns, any schema row that is a key and also allows nulls makes
    /// the matching column allow DBNull. The "is bool" checks skip DBNull values, and names with no
    /// matching column are ignored.
    /// </summary>
    protected override void CreateColumnsInternal(bool throwOnEmptySchemaTable) {
      base.CreateColumnsInternal(throwOnEmptySchemaTable);
      DataTable schema = GetSchemaTable();
      if (schema == null)
        return;
      foreach (DataRow row in schema.Rows)
        if (row[SchemaTableColumn.IsKey] is bool && (bool)(row[SchemaTableColumn.IsKey]) &&
            row[SchemaTableColumn.AllowDBNull] is bool && (bool)(row[SchemaTableColumn.AllowDBNull])) {
          string columnName = row[SchemaTableColumn.ColumnName] as string;
          if (columnName != null) {
            DataColumn column = Columns[columnName];
            if (column != null)
              column.AllowDBNull = true;
          }
        }
    }

    /// <summary>
    /// A table name of "." counts as empty, so the alias, or failing that "Table", is used instead.
    /// </summary>
    private string GetTableName(SelectTable table) {
      if (!(Utils.IsEmpty(table.Name) || table.Name == "."))
        return table.Name;
      else if (!Utils.IsEmpty(table.Alias))
        return table.Alias;
      else
        return "Table";
    }
    /// <summary>
    /// Implements the RefreshSchemaTable method from the <see cref="Devart.Common.DbDataTable"/> object. Use this method to fetch table schema directly.
    /// </summary>
    /// <include file='Docs/SqlDataTable.xml' path='doc/Method[@name="RefreshSchemaTable()"]/*' />
    public override void RefreshSchemaTable() {
      // After the base re-reads the schema, the command builder is given the new table so the
      // commands it generates match the refreshed columns.
      base.RefreshSchemaTable();
      if (commandBuilder != null) {
        ((SqlCommandBuilder)commandBuilder).SetSchemaTable(schemaTable);
      }
    }
    #endregion
    #region Events

    #region RowUpdating
    /// <summary>
    /// The base hook sees the event first; public subscribers then get the same sender and
    /// arguments.
    /// </summary>
    private void OnDbRowUpdating(object sender, SqlRowUpdatingEventArgs e) {
      OnRowUpdating(sender, e);
      if (sqlRowUpdatingHandler != null)
        sqlRowUpdatingHandler(sender, e);
    }
    #endregion RowUpdating

    #region RowUpdated

    /// <summary>
    /// Same order as OnDbRowUpdating: the base hook first, then the public RowUpdated subscribers.
    /// </summary>
    private void OnDbRowUpdated(object sender, SqlRowUpdatedEventArgs e) {
      OnRowUpdated(sender, e);
      if (sqlRowUpdatedHandler != null)
        sqlRowUpdatedHandler(sender, e);
    }
    #endregion RowUpdated

    #endregion //Events

    #region Properties for table source
    #region Connection
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="Connection"]/*' />
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [Editor("Devart.Data.SqlServer.Design.SqlConnectionEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [Category("Behavior")]
    [MergableProperty(false)]
    [ResourceKey("DbTable_Connection")]
    public new SqlConnection Connection {
      // The base value is cast, so it must hold a SqlConnection or null; any other connection type
      // makes the getter throw InvalidCastException.
      get { return (SqlConnection)base.Connection; }
      set {
        base.Connection = value;
      }
    }
    #endregion Connection

    #region SelectCommand
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="SelectCommand"]/*' />
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [Category("Fill")]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableSqlCommandEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [ResourceKey("DbTable_SelectCommand")]
    public new SqlCommand SelectCommand {
      // Like the other command properties, this passes through to the base and casts to
      // SqlCommand, which carries the same cast requirement.
      get { return (SqlCommand)base.SelectCommand; }
      set { base.SelectCommand = value; }
    }
    #endregion SelectCommand

    #region UpdateCommand
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="UpdateCommand"]/*' />
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [Category("Update")]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableSqlCommandEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [ResourceKey("DbTable_UpdateCommand")]
    public new SqlCommand UpdateCommand {
      get { return (SqlCommand)base.UpdateCommand; }
      set { base.UpdateCommand = value; }
    }
    #endregion UpdateCommand

    #region InsertCommand
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="InsertCommand"]/*' />
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [Category("Update")]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableSqlCommandEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [ResourceKey("DbTable_InsertCommand")]
    public new SqlCommand InsertCommand {
      get { return (SqlCommand)base.InsertCommand; }
      set { base.InsertCommand = value; }
    }
    #endregion InsertCommand

    #region DeleteCommand
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="DeleteCommand"]/*' />
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [Category("Update")]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableSqlCommandEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [ResourceKey("DbTable_DeleteCommand")]
    public new SqlCommand DeleteCommand {
      get { return (SqlCommand)base.DeleteCommand; }
      set { base.DeleteCommand = value; }
    }
    #endregion DeleteCommand
    #endregion Properties for table source

    /// <summary>
    /// Paging goes through the adapter's FillPage for this table, using startRecord and maxRecords.
    /// </summary>
    protected override int FillPage(System.Data.Common.DbCommand command, int startRecord, int maxRecords) {
      return DataAdapterInternal.FillPage(this, startRecord, maxRecords);
    }

    /// <summary>
    /// Exposes the base GetIndexedFieldNames helper to other types in the assembly.
    /// </summary>
    internal static string[] ToFieldNameArray(ICollection<string> names) {
      return GetIndexedFieldNames(names);
    }

    #region DbDataAdapter
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="RowUpdating"]/Event/*' />
    [ResourceKey("DbDataAdapter_RowUpdating")]
    public event SqlRowUpdatingEventHandler RowUpdating {
      // Handlers are kept in the private delegate rather than on the adapter, and OnDbRowUpdating
      // invokes them.
      add { sqlRowUpdatingHandler += value; }
      remove { sqlRowUpdatingHandler -= value; }
    }

    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="RowUpdated"]/Event/*' />
    [ResourceKey("DbDataAdapter_RowUpdated")]
    public event SqlRowUpdatedEventHandler RowUpdated {
      add { sqlRowUpdatedHandler += value; }
      remove { sqlRowUpdatedHandler -= value; }
    }

    #endregion

    #region Fill

    #region TableMapping

    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="TableMapping"]/*' />
    [ResourceKey("DbTable_TableMapping")]
    [TypeConverter("Devart.Common.Design.DataTableMappingConverter, Devart.Data.Design")]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableMapppingEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [Category("Mapping")]
    [MergableProperty(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    public new DataTableMapping TableMapping {
      // Redeclared so the SQL Server mapping editor and the designer attributes apply; the mapping
      // object itself is the base one.
      get { return base.TableMapping; }
    }

    /// <summary>
    /// True when any of the three parts of the mapping is non-empty; ResetTableMapping below clears
    /// the same three parts.
    /// </summary>
    private bool TableMappingNeedSerialization() {
      return (TableMapping.DataSetTable != "" ||
              TableMapping.SourceTable != "" ||
              TableMapping.ColumnMappings.Count > 0);
    }
    private void ResetTableMapping() {
      TableMapping.DataSetTable = "";
      TableMapping.SourceTable = "";
      TableMapping.ColumnMappings.Clear();
    }
    #endregion TableMapping

    #endregion

    #region Update

    #region UpdatingKeyFields
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="UpdatingKeyFields"]/*' />
    [ResourceKey("DbCommandBuilder_UpdatingFields")]
    [Category("Update")]
    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableUpdatingKeyFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string UpdatingKeyFields {
      // This and the update properties below pass straight through to the base and are redeclared
      // only to attach SQL Server designer editors and categories.
      get { return base.UpdatingKeyFields; }
      set { base.UpdatingKeyFields = value; }
    }
    #endregion UpdatingKeyFields

    #region UpdatingFields
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="UpdatingFields"]/*' />
    [ResourceKey("DbCommandBuilder_UpdatingFields")]
    [Category("Update")]
    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableUpdatingFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string UpdatingFields {
      get { return base.UpdatingFields; }
      set { base.UpdatingFields = value; }
    }
    #endregion UpdatingFields

    #region UpdatingTable
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="UpdatingTable"]/*' />
    [ResourceKey("DbDataTable_UpdatingTable")]
    [Category("Update")]
    [MergableProperty(false)]
    [DefaultValue("")]
    [Editor("Devart.Common.Design.DbDataTableUpdatingTableEditor, Devart.Data.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string UpdatingTable {
      get { return base.UpdatingTable; }
      set { base.UpdatingTable = value; }
    }
    #endregion UpdatingTable

    #region RefreshingFields
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="RefreshingFields"]/*' />
    [Category("Update")]
    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlDataTableReturningFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string RefreshingFields {
      get { return base.RefreshingFields; }
      set { base.RefreshingFields = value; }
    }
    #endregion RefreshingFields


    #endregion

    #region LiveData
    #region FetchAll
    /// <include file='Docs/SqlDataTable.xml' path='doc/Property[@name="FetchAll"]/*' />
    [Category("Live Data")]
    [ResourceKey("DbTable_FetchAll")]
    [DefaultValue(true)]
    public override bool FetchAll {
      // DefaultValue(true) matches the value the parameterless constructor assigns.
      get { return base.FetchAll; }
      set { base.FetchAll = value; }
    }
    #endregion FetchAll
    #endregion
  }
}
