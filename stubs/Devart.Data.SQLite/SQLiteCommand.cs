// Stand-in for Devart.Data.SQLite.SQLiteCommand, SQLiteParameter and SQLiteParameterCollection:
// the command keeps its own text and parameters and runs them through System.Data.SQLite.SQLiteCommand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Inner = System.Data.SQLite;

namespace Devart.Data.SQLite
{
  public class SQLiteCommand : DbCommand
  {
    private string commandText;
    private SQLiteConnection connection;
    private SQLiteTransaction transaction;
    private readonly SQLiteParameterCollection parameters = new SQLiteParameterCollection();
    private Inner.SQLiteCommand inner;
    private bool isPrepared;
    private int commandTimeout = 30;

    public SQLiteCommand()
      : this(null, null, null)
    {
    }

    /// <summary>
    /// The text is set through CommandText, so a derived command sees it as any other assignment.
    /// </summary>
    public SQLiteCommand(string commandText, SQLiteConnection connection, SQLiteTransaction transaction)
    {
      CommandText = commandText;
      this.connection = connection;
      this.transaction = transaction;
    }

    public override string CommandText
    {
      get { return commandText; }
      set
      {
        commandText = value;
        Unprepare();
      }
    }

    public override int CommandTimeout
    {
      get { return commandTimeout; }
      set { commandTimeout = value; }
    }

    public override CommandType CommandType
    {
      get { return CommandType.Text; }
      set
      {
        if (value != CommandType.Text)
          throw new NotSupportedException();
      }
    }

    public override bool DesignTimeVisible { get; set; }

    public override UpdateRowSource UpdatedRowSource { get; set; }

    public new SQLiteConnection Connection
    {
      get { return connection; }
      set
      {
        connection = value;
        Unprepare();
      }
    }

    protected override DbConnection DbConnection
    {
      get { return connection; }
      set { Connection = (SQLiteConnection)value; }
    }

    public new SQLiteParameterCollection Parameters
    {
      get { return parameters; }
    }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return parameters; }
    }

    public new SQLiteTransaction Transaction
    {
      get { return transaction; }
      set { transaction = value; }
    }

    protected override DbTransaction DbTransaction
    {
      get { return transaction; }
      set { transaction = (SQLiteTransaction)value; }
    }

    protected bool IsPrepared
    {
      get { return isPrepared; }
    }

    protected void Unprepare()
    {
      isPrepared = false;
      if (inner != null)
      {
        inner.Dispose();
        inner = null;
      }
    }

    public override void Prepare()
    {
      GetInnerCommand();
      isPrepared = true;
    }

    public override void Cancel()
    {
      if (inner != null)
        inner.Cancel();
    }

    protected override DbParameter CreateDbParameter()
    {
      return new SQLiteParameter();
    }

    public override int ExecuteNonQuery()
    {
      return GetInnerCommand().ExecuteNonQuery();
    }

    public override object ExecuteScalar()
    {
      return GetInnerCommand().ExecuteScalar();
    }

    public new SQLiteDataReader ExecuteReader()
    {
      return ExecuteReader(CommandBehavior.Default);
    }

    public new SQLiteDataReader ExecuteReader(CommandBehavior behavior)
    {
      return new SQLiteDataReader(GetInnerCommand().ExecuteReader(behavior));
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      return ExecuteReader(behavior);
    }

    /// <summary>
    /// The System.Data.SQLite command is kept while the text and connection stay the same; the
    /// parameter values are copied into it on each execution.
    /// </summary>
    internal Inner.SQLiteCommand GetInnerCommand()
    {
      if (connection == null)
        throw new InvalidOperationException("Connection is not set.");
      if (inner == null)
        inner = new Inner.SQLiteCommand(commandText, connection.InnerConnection);
      inner.CommandTimeout = commandTimeout;
      inner.Parameters.Clear();
      foreach (SQLiteParameter parameter in parameters)
      {
        Inner.SQLiteParameter innerParameter = new Inner.SQLiteParameter(
          SQLiteParameterCollection.GetSqlName(parameter.ParameterName), parameter.DbType);
        innerParameter.Value = parameter.Value ?? DBNull.Value;
        inner.Parameters.Add(innerParameter);
      }
      return inner;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Unprepare();
      base.Dispose(disposing);
    }
  }

  public sealed class SQLiteParameter : DbParameter
  {
    private DbType dbType = DbType.String;
    private bool dbTypeSet;
    private object value;

    public SQLiteParameter()
    {
      ParameterName = "";
      SourceColumn = "";
      Direction = ParameterDirection.Input;
      SourceVersion = DataRowVersion.Current;
    }

    public SQLiteParameter(string parameterName, DbType dbType)
      : this()
    {
      ParameterName = parameterName;
      DbType = dbType;
    }

    public SQLiteParameter(string parameterName, object value)
      : this()
    {
      ParameterName = parameterName;
      Value = value;
    }

    public override DbType DbType
    {
      get { return dbType; }
      set
      {
        dbType = value;
        dbTypeSet = true;
      }
    }

    public override ParameterDirection Direction { get; set; }

    public override bool IsNullable { get; set; }

    public override string ParameterName { get; set; }

    public override int Size { get; set; }

    public override string SourceColumn { get; set; }

    public override bool SourceColumnNullMapping { get; set; }

    public override DataRowVersion SourceVersion { get; set; }

    /// <summary>
    /// Without an explicit DbType the type follows the value, as System.Data.SQLite infers it.
    /// </summary>
    public override object Value
    {
      get { return value; }
      set
      {
        this.value = value;
        if (!dbTypeSet && value != null && value != DBNull.Value)
          dbType = new Inner.SQLiteParameter("p", value).DbType;
      }
    }

    public override void ResetDbType()
    {
      dbType = DbType.String;
      dbTypeSet = false;
    }
  }

  public sealed class SQLiteParameterCollection : DbParameterCollection
  {
    private readonly List<SQLiteParameter> items = new List<SQLiteParameter>();

    internal static string GetSqlName(string name)
    {
      if (string.IsNullOrEmpty(name) || name[0] == '@' || name[0] == ':' || name[0] == '$')
        return name;
      return "@" + name;
    }

    private static string GetPlainName(string name)
    {
      if (!string.IsNullOrEmpty(name) && (name[0] == '@' || name[0] == ':' || name[0] == '$'))
        return name.Substring(1);
      return name;
    }

    public SQLiteParameter Add(string parameterName, DbType dbType)
    {
      SQLiteParameter parameter = new SQLiteParameter(parameterName, dbType);
      items.Add(parameter);
      return parameter;
    }

    public SQLiteParameter AddWithValue(string parameterName, object value)
    {
      SQLiteParameter parameter = new SQLiteParameter(parameterName, value);
      items.Add(parameter);
      return parameter;
    }

    public new SQLiteParameter this[int index]
    {
      get { return items[index]; }
      set { items[index] = value; }
    }

    public new SQLiteParameter this[string parameterName]
    {
      get
      {
        int index = IndexOf(parameterName);
        if (index < 0)
          throw new IndexOutOfRangeException(parameterName);
        return items[index];
      }
      set { items[IndexOf(parameterName)] = value; }
    }

    public override int Count
    {
      get { return items.Count; }
    }

    public override object SyncRoot
    {
      get { return ((ICollection)items).SyncRoot; }
    }

    public override int Add(object value)
    {
      items.Add((SQLiteParameter)value);
      return items.Count - 1;
    }

    public override void AddRange(Array values)
    {
      foreach (object value in values)
        Add(value);
    }

    public override void Clear()
    {
      items.Clear();
    }

    public override bool Contains(object value)
    {
      return items.Contains(value as SQLiteParameter);
    }

    public override bool Contains(string value)
    {
      return IndexOf(value) >= 0;
    }

    public override void CopyTo(Array array, int index)
    {
      ((ICollection)items).CopyTo(array, index);
    }

    public override IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    public override int IndexOf(object value)
    {
      return items.IndexOf(value as SQLiteParameter);
    }

    public override int IndexOf(string parameterName)
    {
      string name = GetPlainName(parameterName);
      return items.FindIndex(delegate(SQLiteParameter p)
      {
        return string.Equals(GetPlainName(p.ParameterName), name, StringComparison.OrdinalIgnoreCase);
      });
    }

    public override void Insert(int index, object value)
    {
      items.Insert(index, (SQLiteParameter)value);
    }

    public override void Remove(object value)
    {
      items.Remove((SQLiteParameter)value);
    }

    public override void RemoveAt(int index)
    {
      items.RemoveAt(index);
    }

    public override void RemoveAt(string parameterName)
    {
      items.RemoveAt(IndexOf(parameterName));
    }

    protected override DbParameter GetParameter(int index)
    {
      return items[index];
    }

    protected override DbParameter GetParameter(string parameterName)
    {
      return this[parameterName];
    }

    protected override void SetParameter(int index, DbParameter value)
    {
      items[index] = (SQLiteParameter)value;
    }

    protected override void SetParameter(string parameterName, DbParameter value)
    {
      items[IndexOf(parameterName)] = (SQLiteParameter)value;
    }
  }
}
