/*
 * Generates the DML for one table from a schema table. BuildSchema caches the usable columns,
 * those neither hidden nor expressions, and the key columns. Properties that change the keys, the
 * target table or the written fields clear that cache through ChangeSchema, and RefreshSchema also
 * drops the schema table. Each Build method calls BuildSchema, takes an empty command from
 * InitializeCommand, and adds one parameter per column through AddParameter, named by column or by
 * ordinal. The optional refresh appends a SELECT of the row by its key, so the adapter copies the
 * first returned row back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Devart.Common
{
  /// <summary>
  /// Bit flags: Both equals AfterInsert plus AfterUpdate, and BuildInsert and BuildUpdate test each
  /// bit separately.
  /// </summary>
  [Flags]
  public enum RefreshRowMode
  {
    None = 0,
    AfterInsert = 1,
    AfterUpdate = 2,
    Both = 3
  }

  /// <summary>
  /// Builds INSERT, UPDATE, DELETE and refresh commands of one table from a schema table (the
  /// select command's, or one handed in). Keys come from KeyFields or from the IsKey column.
  /// </summary>
  public abstract class DbCommandBuilder : System.Data.Common.DbCommandBuilder
  {
    /// <summary>
    /// The select command's schema rows, cut down to the updated table. Null until BuildSchema
    /// loads it or a subclass sets it.
    /// </summary>
    protected DataTable schemaTable;
    /// <summary>
    /// Columns usable in statements; null marks the cache as stale.
    /// </summary>
    protected DataRow[] schemaRows;
    /// <summary>
    /// Key columns among schemaRows. When empty, WHERE clauses match on every usable column.
    /// </summary>
    protected DataRow[] keyRows;
    /// <summary>
    /// Columns allowed in INSERT and UPDATE lists; null allows all of them.
    /// </summary>
    protected string[] updatingFieldsList;
    private string[] keyFieldsList;
    /// <summary>
    /// Columns for refresh SELECTs when no fields are passed in; null selects all of them.
    /// </summary>
    private string[] refreshingFieldsList;
    private string updatingTable = string.Empty;
    private bool quoted;
    private RefreshRowMode refreshMode = RefreshRowMode.None;

    [DefaultValue(false)]
    public bool Quoted
    {
      get { return quoted; }
      set { quoted = value; }
    }

    [DefaultValue(RefreshRowMode.None)]
    public RefreshRowMode RefreshMode
    {
      get { return refreshMode; }
      set { refreshMode = value; }
    }

    protected virtual char[] QuoteSymbols
    {
      // Opening and closing quote, both a double quote here; UnquoteName reads the first and last
      // entries.
      get { return new char[] { '"', '"' }; }
    }

    public string KeyFields
    {
      get { return keyFieldsList == null ? string.Empty : string.Join(";", keyFieldsList); }
      set
      {
        // Empty text means no explicit keys, so the schema's IsKey flags apply. Otherwise the text
        // is split by Utils.SplitItems with the quote symbols.
        keyFieldsList = Utils.IsEmpty(value) ? null : Utils.SplitItems(value, QuoteSymbols);
        ChangeSchema();
      }
    }

    public string UpdatingTable
    {
      get { return updatingTable; }
      set
      {
        // Only the cached rows are cleared. The schema table, filtered by the table name in use
        // when it loaded, is kept until RefreshSchema.
        updatingTable = value ?? string.Empty;
        ChangeSchema();
      }
    }

    public virtual string UpdatingFields
    {
      get { return updatingFieldsList == null ? string.Empty : string.Join(";", updatingFieldsList); }
      set
      {
        updatingFieldsList = Utils.IsEmpty(value) ? null : Utils.SplitItems(value, QuoteSymbols);
        ChangeSchema();
      }
    }

    public virtual string RefreshingFields
    {
      get { return refreshingFieldsList == null ? string.Empty : string.Join(";", refreshingFieldsList); }
      // Unlike the other lists, this leaves the schema cache alone, because only SelectList reads
      // it.
      set { refreshingFieldsList = Utils.IsEmpty(value) ? null : Utils.SplitItems(value, QuoteSymbols); }
    }

    protected virtual string GetParameterPlaceholder(string parameterName)
    {
      return parameterName;
    }

    protected virtual bool IsValidQuote(string quote, bool prefix)
    {
      return true;
    }

    protected virtual string GetLastInsertIdKeyword()
    {
      return null;
    }

    /// <summary>
    /// The rows of the schema that belong to the updated table.
    /// </summary>
    protected DataTable GetUpdateSchemaTable(DataTable table)
    {
      // With no updating table, or no BaseTableName column in the schema, the whole schema is
      // used.
      if (Utils.IsEmpty(updatingTable) || !table.Columns.Contains(SchemaTableColumn.BaseTableName))
        return table;
      // Only the last dotted part is compared, unquoted: dbo."Emp" gives Emp.
      string name = UnquoteName(LastPart(updatingTable));
      DataTable result = table.Clone();
      foreach (DataRow row in table.Rows)
      {
        string baseTable = row[SchemaTableColumn.BaseTableName] as string;
        // Rows with no base table name are kept together with the matching ones.
        if (Utils.IsEmpty(baseTable) || Utils.Compare(baseTable, name))
          result.ImportRow(row);
      }
      return result;
    }

    protected void ChangeSchema()
    {
      schemaRows = null;
      keyRows = null;
    }

    public override void RefreshSchema()
    {
      schemaTable = null;
      ChangeSchema();
      base.RefreshSchema();
    }

    /// <summary>
    /// Takes the schema from the select command when none is held, then picks the column and key
    /// rows.
    /// </summary>
    protected void BuildSchema(bool required)
    {
      // Cached rows are reused until ChangeSchema or RefreshSchema sets them to null.
      if (schemaRows != null)
        return;
      if (schemaTable == null)
      {
        if (DataAdapter == null || DataAdapter.SelectCommand == null)
        {
          // Every Build method passes true. With false, a missing select command just leaves the
          // cache null.
          if (required)
            throw new InvalidOperationException(ResourceMessages.GetString("InvalidParameterValue", "DataAdapter.SelectCommand"));
          return;
        }
        schemaTable = GetUpdateSchemaTable(GetSchemaTable(DataAdapter.SelectCommand));
      }
      ArrayList columns = new ArrayList();
      ArrayList keys = new ArrayList();
      foreach (DataRow row in schemaTable.Rows)
      {
        // Hidden and expression columns never appear in generated statements.
        if (IsTrue(row, SchemaTableOptionalColumn.IsHidden) || IsTrue(row, SchemaTableColumn.IsExpression))
          continue;
        columns.Add(row);
        string name = ColumnName(row);
        // Explicit KeyFields replace the IsKey flags entirely: KeyFields id makes id the only key,
        // even if the schema marks another column.
        if (keyFieldsList != null ? Contains(keyFieldsList, name) : IsTrue(row, SchemaTableColumn.IsKey))
          keys.Add(row);
      }
      schemaRows = (DataRow[])columns.ToArray(typeof(DataRow));
      keyRows = (DataRow[])keys.ToArray(typeof(DataRow));
    }

    /// <summary>
    /// Opens a closed connection of the select command for the schema query and closes it again.
    /// </summary>
    protected override DataTable GetSchemaTable(DbCommand sourceCommand)
    {
      DbConnection connection = sourceCommand.Connection;
      // Only a closed connection is opened and closed again; an open one is left as it is. The
      // finally closes it even when reading the schema throws.
      bool wasClosed = connection != null && connection.State == ConnectionState.Closed;
      if (wasClosed)
        connection.Open();
      try
      {
        return base.GetSchemaTable(sourceCommand);
      }
      finally
      {
        if (wasClosed)
          connection.Close();
      }
    }

    private static bool IsTrue(DataRow row, string column)
    {
      if (!row.Table.Columns.Contains(column))
        return false;
      object value = row[column];
      // A missing column or a DBNull counts as false.
      return value is bool && (bool)value;
    }

    private static string ColumnName(DataRow row)
    {
      string name = null;
      // BaseColumnName is preferred over ColumnName, so an aliased column is matched and written
      // under its table column name.
      if (row.Table.Columns.Contains(SchemaTableColumn.BaseColumnName))
        name = row[SchemaTableColumn.BaseColumnName] as string;
      if (Utils.IsEmpty(name))
        name = row[SchemaTableColumn.ColumnName] as string;
      return name;
    }

    private bool Contains(string[] list, string name)
    {
      foreach (string item in list)
        if (Utils.Compare(UnquoteName(item), name))
          return true;
      return false;
    }

    private static string LastPart(string name)
    {
      string[] parts = name.Split('.');
      return parts[parts.Length - 1];
    }

    private string UnquoteName(string name)
    {
      name = name.Trim();
      char[] quotes = QuoteSymbols;
      // Quotes are removed only when both ends match: "Name" gives Name, while "Name with no
      // closing quote is kept as it is.
      if (name.Length >= 2 && name[0] == quotes[0] && name[name.Length - 1] == quotes[quotes.Length - 1])
        return name.Substring(1, name.Length - 2);
      return name;
    }

    private string Quote(string name)
    {
      return quoted ? QuoteIdentifier(name) : name;
    }

    /// <summary>
    /// The table to update: UpdatingTable, or the base table of the first schema column.
    /// </summary>
    private string GetTableText()
    {
      // An explicit UpdatingTable is used exactly as written, quoted or not.
      if (!Utils.IsEmpty(updatingTable))
        return updatingTable;
      foreach (DataRow row in schemaRows)
      {
        string table = row[SchemaTableColumn.BaseTableName] as string;
        if (Utils.IsEmpty(table))
          continue;
        StringBuilder sb = new StringBuilder();
        // Catalog is optional in schema tables, so its column is checked first. With Quoted off
        // and dot separators, catalog db, schema dbo and table emp give db.dbo.emp.
        string catalog = row.Table.Columns.Contains(SchemaTableOptionalColumn.BaseCatalogName) ? row[SchemaTableOptionalColumn.BaseCatalogName] as string : null;
        string schema = row[SchemaTableColumn.BaseSchemaName] as string;
        if (!Utils.IsEmpty(catalog))
          sb.Append(Quote(catalog)).Append(CatalogSeparator);
        if (!Utils.IsEmpty(schema))
          sb.Append(Quote(schema)).Append(SchemaSeparator);
        sb.Append(Quote(table));
        return sb.ToString();
      }
      // Reached when no usable column names a base table, such as a select made only of
      // expressions.
      throw new InvalidOperationException(ResourceMessages.GetString("InvalidParameterValue", "UpdatingTable"));
    }

    private bool IsSelected(string[] fields, DataRow row)
    {
      // A null field list selects every column.
      return fields == null || Contains(fields, ColumnName(row));
    }

    private static bool IsServerGenerated(DataRow row)
    {
      // Identity, row-version and read-only columns are left out of INSERT column lists and UPDATE
      // SET lists.
      return IsTrue(row, SchemaTableOptionalColumn.IsAutoIncrement) || IsTrue(row, SchemaTableOptionalColumn.IsRowVersion) || IsTrue(row, SchemaTableOptionalColumn.IsReadOnly);
    }

    private bool IsUpdating(DataRow row)
    {
      return updatingFieldsList == null || Contains(updatingFieldsList, ColumnName(row));
    }

    private DbCommand NewCommand()
    {
      DbCommand command = InitializeCommand(null);
      // Cleared so each built command holds only the parameters added by this builder.
      command.Parameters.Clear();
      return command;
    }

    private string AddParameter(DbCommand command, DataRow row, StatementType statementType, bool whereClause, DataRowVersion version, bool useColumnsForParameterNames)
    {
      DbParameter parameter = command.CreateParameter();
      string column = ColumnName(row);
      // The next 1-based position, so the third parameter added gets 3.
      int ordinal = command.Parameters.Count + 1;
      // Only the WHERE parameters of an UPDATE get the Original_ prefix, so they cannot clash with
      // the SET parameter of the same column. DELETE and refresh WHERE parameters use the plain
      // column name.
      string prefix = whereClause && statementType == StatementType.Update ? "Original_" : string.Empty;
      string name = useColumnsForParameterNames ? GetParameterName(prefix + column) : GetParameterName(ordinal);
      parameter.ParameterName = name;
      // SourceColumn is the schema's ColumnName, the DataTable column, not the base column used in
      // the SQL text.
      parameter.SourceColumn = row[SchemaTableColumn.ColumnName] as string;
      parameter.SourceVersion = version;
      parameter.Direction = ParameterDirection.Input;
      ApplyParameterInfo(parameter, row, statementType, whereClause);
      command.Parameters.Add(parameter);
      // The text placed into the SQL comes from GetParameterPlaceholder, which by default returns
      // the name itself when parameters are named by column.
      return useColumnsForParameterNames ? GetParameterPlaceholder(name) : GetParameterPlaceholder(ordinal);
    }

    private void AppendWhere(StringBuilder sql, DbCommand command, StatementType statementType, bool useColumnsForParameterNames)
    {
      // Without key columns, every usable column goes into the WHERE, matched against the row's
      // original values.
      DataRow[] rows = keyRows.Length > 0 ? keyRows : schemaRows;
      sql.Append(" WHERE ");
      for (int i = 0; i < rows.Length; i++)
      {
        if (i > 0)
          sql.Append(" AND ");
        sql.Append(Quote(ColumnName(rows[i]))).Append(" = ");
        // For keys id and code this gives WHERE id = placeholder AND code = placeholder, one new
        // parameter each.
        sql.Append(AddParameter(command, rows[i], statementType, true, DataRowVersion.Original, useColumnsForParameterNames));
      }
    }

    private DbCommand BuildInsert(string[] fields, bool useColumnsForParameterNames)
    {
      BuildSchema(true);
      DbCommand command = NewCommand();
      StringBuilder names = new StringBuilder();
      StringBuilder values = new StringBuilder();
      foreach (DataRow row in schemaRows)
      {
        // UPDATE applies the same three filters.
        if (IsServerGenerated(row) || !IsUpdating(row) || !IsSelected(fields, row))
          continue;
        if (names.Length > 0)
        {
          names.Append(", ");
          values.Append(", ");
        }
        names.Append(Quote(ColumnName(row)));
        values.Append(AddParameter(command, row, StatementType.Insert, false, DataRowVersion.Current, useColumnsForParameterNames));
      }
      // Columns a and b give INSERT INTO t (a, b) VALUES (placeholder, placeholder).
      command.CommandText = "INSERT INTO " + GetTableText() + " (" + names + ") VALUES (" + values + ")";
      // The refresh SELECT goes into the same command text, after a semicolon.
      if ((refreshMode & RefreshRowMode.AfterInsert) != 0)
        AddRefreshSql(command, fields, useColumnsForParameterNames, StatementType.Insert);
      return command;
    }

    private DbCommand BuildUpdate(string[] fields, bool useColumnsForParameterNames)
    {
      BuildSchema(true);
      DbCommand command = NewCommand();
      StringBuilder sql = new StringBuilder("UPDATE " + GetTableText() + " SET ");
      bool first = true;
      foreach (DataRow row in schemaRows)
      {
        if (IsServerGenerated(row) || !IsUpdating(row) || !IsSelected(fields, row))
          continue;
        if (!first)
          sql.Append(", ");
        first = false;
        sql.Append(Quote(ColumnName(row))).Append(" = ");
        sql.Append(AddParameter(command, row, StatementType.Update, false, DataRowVersion.Current, useColumnsForParameterNames));
      }
      // SET parameters are added before the WHERE ones, so ordinals follow the order of the text.
      AppendWhere(sql, command, StatementType.Update, useColumnsForParameterNames);
      command.CommandText = sql.ToString();
      if ((refreshMode & RefreshRowMode.AfterUpdate) != 0)
        AddRefreshSql(command, fields, useColumnsForParameterNames, StatementType.Update);
      return command;
    }

    private DbCommand BuildDelete(bool useColumnsForParameterNames)
    {
      BuildSchema(true);
      DbCommand command = NewCommand();
      StringBuilder sql = new StringBuilder("DELETE FROM " + GetTableText());
      AppendWhere(sql, command, StatementType.Delete, useColumnsForParameterNames);
      command.CommandText = sql.ToString();
      return command;
    }

    private string SelectList(string[] fields)
    {
      StringBuilder sb = new StringBuilder();
      // Fields passed in win over RefreshingFields; with neither, every usable column is selected.
      string[] list = fields ?? refreshingFieldsList;
      foreach (DataRow row in schemaRows)
      {
        if (!IsSelected(list, row))
          continue;
        if (sb.Length > 0)
          sb.Append(", ");
        sb.Append(Quote(ColumnName(row)));
      }
      return sb.ToString();
    }

    private DbCommand BuildRefresh(string[] fields, bool useColumnsForParameterNames)
    {
      BuildSchema(true);
      DbCommand command = NewCommand();
      StringBuilder sql = new StringBuilder("SELECT " + SelectList(fields) + " FROM " + GetTableText());
      AppendWhere(sql, command, StatementType.Select, useColumnsForParameterNames);
      command.CommandText = sql.ToString();
      // Tells the adapter to copy the selected row back into the DataRow.
      command.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
      return command;
    }

    /// <summary>
    /// SELECT of the row just inserted, found by the identity column and the dialect's last-id
    /// function; null when the table has no identity column.
    /// </summary>
    protected string BuildAutoIncrementRefreshSql(string[] fields, string tableName, bool useColumnsForParameterNames)
    {
      BuildSchema(true);
      // A dialect without a last-id keyword gets null.
      string lastId = GetLastInsertIdKeyword();
      if (Utils.IsEmpty(lastId))
        return null;
      foreach (DataRow row in schemaRows)
      {
        // The first auto-increment column found is used; a null tableName falls back to
        // GetTableText.
        if (IsTrue(row, SchemaTableOptionalColumn.IsAutoIncrement))
          return "SELECT " + SelectList(fields) + " FROM " + (tableName ?? GetTableText()) + " WHERE " + Quote(ColumnName(row)) + " = " + lastId;
      }
      return null;
    }

    protected virtual void AddRefreshSql(IDbCommand command, StatementType statementType)
    {
      AddRefreshSql(command, null, false, statementType);
    }

    protected virtual void AddRefreshSql(IDbCommand command, bool useColumnsForParameterNames, StatementType statementType)
    {
      AddRefreshSql(command, null, useColumnsForParameterNames, statementType);
    }

    /// <summary>
    /// Appends a SELECT of the written row by its key, reusing the parameters that carry the key
    /// values, and makes the command read the row back.
    /// </summary>
    protected virtual void AddRefreshSql(IDbCommand command, string[] fields, bool useColumnsForParameterNames, StatementType statementType)
    {
      BuildSchema(true);
      // A table without keys gets no refresh SELECT.
      if (keyRows.Length == 0)
        return;
      StringBuilder where = new StringBuilder();
      foreach (DataRow key in keyRows)
      {
        string placeholder = null;
        // Looks for the key among Current-version parameters, the SET or VALUES ones, by DataTable
        // column name; the last match wins.
        foreach (IDataParameter parameter in command.Parameters)
          if (Utils.Compare(parameter.SourceColumn, row(key)) && parameter.SourceVersion == DataRowVersion.Current)
            placeholder = parameter.ParameterName;
        // A key with no such parameter, for example an identity key left out of the INSERT, stops
        // the refresh and leaves the command unchanged.
        if (placeholder == null)
          return;
        if (where.Length > 0)
          where.Append(" AND ");
        where.Append(Quote(ColumnName(key))).Append(" = ").Append(GetParameterPlaceholder(placeholder));
      }
      // The refresh reuses existing parameters, so its SELECT finds the row by the key values just
      // written, not the original ones.
      command.CommandText = command.CommandText + ";SELECT " + SelectList(fields) + " FROM " + GetTableText() + " WHERE " + where;
      command.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
    }

    private static string row(DataRow key)
    {
      // The DataTable column name of a schema row, the same name that parameters carry as
      // SourceColumn.
      return key[SchemaTableColumn.ColumnName] as string;
    }

    /// <summary>
    /// These hide the base methods with new rather than overriding them, so a call through a
    /// System.Data.Common.DbCommandBuilder reference reaches the base versions.
    /// </summary>
    public new DbCommand GetInsertCommand()
    {
      return BuildInsert(null, false);
    }

    public new DbCommand GetInsertCommand(bool useColumnsForParameterNames)
    {
      return BuildInsert(null, useColumnsForParameterNames);
    }

    public DbCommand GetInsertCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return BuildInsert(fields, useColumnsForParameterNames);
    }

    public new DbCommand GetUpdateCommand()
    {
      return BuildUpdate(null, false);
    }

    public new DbCommand GetUpdateCommand(bool useColumnsForParameterNames)
    {
      return BuildUpdate(null, useColumnsForParameterNames);
    }

    public DbCommand GetUpdateCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return BuildUpdate(fields, useColumnsForParameterNames);
    }

    public new DbCommand GetDeleteCommand()
    {
      return BuildDelete(false);
    }

    public new DbCommand GetDeleteCommand(bool useColumnsForParameterNames)
    {
      return BuildDelete(useColumnsForParameterNames);
    }

    public DbCommand GetRefreshCommand()
    {
      return BuildRefresh(null, false);
    }

    public DbCommand GetRefreshCommand(bool useColumnsForParameterNames)
    {
      return BuildRefresh(null, useColumnsForParameterNames);
    }

    public DbCommand GetRefreshCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return BuildRefresh(fields, useColumnsForParameterNames);
    }

    /// <summary>
    /// Gives the adapter the generated command of the row's statement when it has none.
    /// </summary>
    protected new void RowUpdatingHandler(RowUpdatingEventArgs e)
    {
      // Does nothing when the event is missing, already has a command, or the adapter is not
      // continuing.
      if (e == null || e.Command != null || e.Status != UpdateStatus.Continue)
        return;
      switch (e.StatementType)
      {
        case StatementType.Insert:
          e.Command = BuildInsert(null, false);
          break;
        case StatementType.Update:
          e.Command = BuildUpdate(null, false);
          break;
        case StatementType.Delete:
          e.Command = BuildDelete(false);
          break;
      }
      // Each parameter takes its value from the row by source column and version, so UPDATE WHERE
      // parameters get the original values and SET parameters the current ones.
      if (e.Command != null)
        foreach (DbParameter parameter in e.Command.Parameters)
          parameter.Value = e.Row[parameter.SourceColumn, parameter.SourceVersion];
    }
  }
}
