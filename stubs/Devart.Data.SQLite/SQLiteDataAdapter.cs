// Stand-in for Devart.Data.SQLite.SQLiteDataAdapter, SQLiteCommandBuilder and SQLiteScript: the
// builder asks System.Data.SQLite's command builder for the statement and its parameters.
using System;
using System.Data;
using System.Data.Common;
using Inner = System.Data.SQLite;

namespace Devart.Data.SQLite
{
  public sealed class SQLiteDataAdapter : DbDataAdapter
  {
    public SQLiteDataAdapter()
    {
    }

    public SQLiteDataAdapter(SQLiteCommand selectCommand)
    {
      SelectCommand = selectCommand;
    }

    public new SQLiteCommand SelectCommand
    {
      get { return (SQLiteCommand)base.SelectCommand; }
      set { base.SelectCommand = value; }
    }
  }

  public sealed class SQLiteCommandBuilder : DbCommandBuilder
  {
    public SQLiteCommandBuilder()
    {
      QuotePrefix = "[";
      QuoteSuffix = "]";
    }

    public SQLiteCommandBuilder(SQLiteDataAdapter adapter)
      : this()
    {
      DataAdapter = adapter;
    }

    public new SQLiteDataAdapter DataAdapter
    {
      get { return (SQLiteDataAdapter)base.DataAdapter; }
      set { base.DataAdapter = value; }
    }

    /// <summary>
    /// The insert statement for the adapter's select, with one parameter per column in select order,
    /// each carrying its SourceColumn.
    /// </summary>
    public new SQLiteCommand GetInsertCommand()
    {
      SQLiteCommand select = DataAdapter.SelectCommand;
      using (Inner.SQLiteCommand innerSelect = new Inner.SQLiteCommand(select.CommandText, select.Connection.InnerConnection))
      using (Inner.SQLiteDataAdapter innerAdapter = new Inner.SQLiteDataAdapter(innerSelect))
      using (Inner.SQLiteCommandBuilder innerBuilder = new Inner.SQLiteCommandBuilder(innerAdapter))
      using (Inner.SQLiteCommand innerInsert = innerBuilder.GetInsertCommand(false))
      {
        SQLiteCommand insert = new SQLiteCommand(innerInsert.CommandText, select.Connection, select.Transaction);
        foreach (Inner.SQLiteParameter innerParameter in innerInsert.Parameters)
        {
          SQLiteParameter parameter = insert.Parameters.Add(innerParameter.ParameterName, innerParameter.DbType);
          parameter.SourceColumn = innerParameter.SourceColumn;
        }
        return insert;
      }
    }

    protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
    {
    }

    protected override string GetParameterName(int parameterOrdinal)
    {
      return "@param" + parameterOrdinal;
    }

    protected override string GetParameterName(string parameterName)
    {
      return "@" + parameterName;
    }

    protected override string GetParameterPlaceholder(int parameterOrdinal)
    {
      return "@param" + parameterOrdinal;
    }

    /// <summary>
    /// No RowUpdating handler is attached here, so an adapter's Update gets no commands generated
    /// on the fly, unlike a provider command builder, which hooks that event; insert commands come
    /// only from GetInsertCommand.
    /// </summary>
    protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
    {
    }
  }

  /// <summary>
  /// Runs a script of statements separated by semicolons.
  /// </summary>
  public sealed class SQLiteScript : IDisposable
  {
    private readonly string scriptText;
    private readonly SQLiteConnection connection;

    public SQLiteScript(string scriptText, SQLiteConnection connection)
    {
      this.scriptText = scriptText;
      this.connection = connection;
    }

    public void Execute()
    {
      using (Inner.SQLiteCommand command = new Inner.SQLiteCommand(scriptText, connection.InnerConnection))
        command.ExecuteNonQuery();
    }

    public void Dispose()
    {
    }
  }
}
