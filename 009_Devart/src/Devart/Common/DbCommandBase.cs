/*
 * Holds the command settings and at most one prepared statement, and keeps the two consistent. A
 * change of CommandText or CommandType, a closing connection and disposal all go through
 * Unprepare, which drops the statement and calls RemoveCommand; Prepare stores one and calls
 * AddCommand. Reader and scalar calls funnel into the private Execute, which opens a local
 * failover scope when there is a connection, runs the count query when QueryRecordCount is on, and
 * hands the new reader to AddDataReader. The hooks here do nothing or throw NotSupportedException,
 * so a provider subclass supplies the real work.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Devart.Common
{
  /// <summary>
  /// Command that prepares a statement object through InternalPrepare and runs it through
  /// InternalExecute. With ParameterCheck on, parameters are taken from the command text.
  /// </summary>
  public abstract class DbCommandBase : DbCommand
  {
    /// <summary>
    /// Never null, because the setter maps null to an empty string.
    /// </summary>
    private string commandText = string.Empty;
    private CommandType commandType = CommandType.Text;
    /// <summary>
    /// In seconds, default 30. The setter rejects negatives and accepts 0.
    /// </summary>
    private int commandTimeout = 30;
    private UpdateRowSource updatedRowSource = UpdateRowSource.Both;
    private bool designTimeVisible = true;
    private bool parameterCheck;
    private bool queryRecordCount;
    /// <summary>
    /// Stays -1 until CountRecords first runs; after that it holds the count from the latest
    /// counted execution.
    /// </summary>
    private int recordCount = -1;
    private bool monitorTracingLite;
    private IDisposable stmt;
    private ILocalFailoverManager localFailoverManager;

    protected DbCommandBase()
    {
    }

    public override string CommandText
    {
      get { return commandText; }
      set
      {
        string text = value ?? string.Empty;
        // Assigning the same text again keeps the prepared statement and skips parsing.
        if (text == commandText)
          return;
        // The prepared statement belongs to the old text, so it is disposed before the new text is
        // stored.
        Unprepare();
        commandText = text;
        // The base ParseSqlParameters does nothing; a subclass fills Parameters from the text.
        if (parameterCheck && commandType == CommandType.Text)
          ParseSqlParameters(commandText);
      }
    }

    public override CommandType CommandType
    {
      get { return commandType; }
      set
      {
        if (value == commandType)
          return;
        Unprepare();
        commandType = value;
      }
    }

    public override int CommandTimeout
    {
      get { return commandTimeout; }
      set
      {
        if (value < 0)
          throw new ArgumentException(ResourceMessages.GetString("ArgOutOfRange"));
        commandTimeout = value;
      }
    }

    public override UpdateRowSource UpdatedRowSource
    {
      get { return updatedRowSource; }
      set { updatedRowSource = value; }
    }

    public override bool DesignTimeVisible
    {
      get { return designTimeVisible; }
      set { designTimeVisible = value; }
    }

    /// <summary>
    /// Switching it on for a text command takes the parameters from the command text.
    /// </summary>
    [DefaultValue(false)]
    public bool ParameterCheck
    {
      get { return parameterCheck; }
      set
      {
        // Parsing happens only when the flag turns on. Setting it on again does not re-parse, and
        // turning it off leaves the existing parameters in place.
        bool changed = value != parameterCheck;
        parameterCheck = value;
        if (changed && value && commandType == CommandType.Text)
          ParseSqlParameters(commandText);
      }
    }

    /// <summary>
    /// When on, each execution first counts the rows the query returns into RecordCount.
    /// </summary>
    [DefaultValue(false)]
    public bool QueryRecordCount
    {
      get { return queryRecordCount; }
      set { queryRecordCount = value; }
    }

    [Browsable(false)]
    public int RecordCount
    {
      get { return recordCount; }
    }

    internal bool MonitorTracingLite
    {
      get { return monitorTracingLite; }
      set { monitorTracingLite = value; }
    }

    protected virtual ILocalFailoverManager LocalFailoverManager
    {
      get { return localFailoverManager; }
      set { localFailoverManager = value; }
    }

    /// <summary>
    /// The statement kept by Prepare; null while the command is not prepared.
    /// </summary>
    protected IDisposable Stmt
    {
      get { return stmt; }
    }

    /// <summary>
    /// The text sent to the server for the command type.
    /// </summary>
    protected string Sql
    {
      get
      {
        // For example, CommandText emp with TableDirect sends select * from emp. StoredProcedure
        // text goes through CreateStoredProcSql, which by default returns the name unchanged.
        switch (commandType)
        {
          case CommandType.StoredProcedure:
            return CreateStoredProcSql(commandText);
          case CommandType.TableDirect:
            return "select * from " + commandText;
          default:
            return commandText;
        }
      }
    }

    public override void Prepare()
    {
      // Already prepared: repeated calls keep the same statement.
      if (stmt != null)
        return;
      // false marks an explicit prepare, with 0 for both page bounds.
      stmt = InternalPrepare(false, 0, 0);
      AddCommand();
    }

    protected virtual void Unprepare()
    {
      // stmt is cleared before RemoveCommand and Dispose run, so a nested call back into Unprepare
      // sees null and returns.
      IDisposable prepared = stmt;
      if (prepared == null)
        return;
      stmt = null;
      RemoveCommand();
      prepared.Dispose();
    }

    internal void ConnectionClosing()
    {
      // Releases the statement the same way a text change does.
      Unprepare();
    }

    protected virtual void AddCommand()
    {
    }

    protected virtual void RemoveCommand()
    {
    }

    protected virtual void AddDataReader(DbDataReader reader)
    {
    }

    protected virtual void ParseSqlParameters(string strSql)
    {
    }

    protected virtual void DescribeProcedure(string name)
    {
      // The base treats describing as setting the text, which unprepares and, for text commands
      // with ParameterCheck on, parses again.
      CommandText = name;
    }

    protected virtual void ClearParameters()
    {
      Parameters.Clear();
    }

    protected virtual string CreateStoredProcSql(string name)
    {
      return name;
    }

    protected virtual string GetRecordCountSql(string commandText)
    {
      // Wraps the raw command text as a derived table: select a from t becomes select count(*)
      // from (select a from t) t.
      return "select count(*) from (" + commandText + ") t";
    }

    protected virtual IDisposable InternalPrepare(bool implicitPrepare, int startRecord, int maxRecords)
    {
      throw new NotSupportedException();
    }

    protected virtual DbDataReader InternalExecute(CommandBehavior behavior, IDisposable stmt, int startRecord, int maxRecords)
    {
      throw new NotSupportedException();
    }

    private void CountRecords()
    {
      // Runs on the same connection and transaction with the same timeout and clones of the
      // parameters; parameters that are not ICloneable are not passed.
      DbCommand count = Connection.CreateCommand();
      count.CommandText = GetRecordCountSql(commandText);
      count.Transaction = Transaction;
      count.CommandTimeout = CommandTimeout;
      foreach (DbParameter parameter in Parameters)
      {
        ICloneable cloneable = parameter as ICloneable;
        if (cloneable != null)
          count.Parameters.Add(cloneable.Clone());
      }
      object result = count.ExecuteScalar();
      // A null or DBNull result counts as 0. Other values convert with the invariant culture, so a
      // long 42 becomes 42.
      recordCount = result == null || result is DBNull ? 0 : Convert.ToInt32(result, System.Globalization.CultureInfo.InvariantCulture);
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      // A plain execution passes 0 for both the start and the maximum record count.
      return Execute(behavior, 0, 0);
    }

    public DbDataReader ExecutePageReader(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      return ExecutePageReaderInternal(behavior, startRecord, maxRecords);
    }

    protected virtual DbDataReader ExecutePageReaderInternal(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      return Execute(behavior, startRecord, maxRecords);
    }

    private DbDataReader Execute(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      // With no connection, no failover scope is started; a using over null is allowed and
      // disposes nothing.
      ILocalFailoverManager failover = Connection == null ? null : LocalFailoverManager;
      using (failover == null ? null : failover.StartUse())
      {
        // Counting is a separate query that runs before the main statement.
        if (queryRecordCount)
          CountRecords();
        // Each execution calls InternalPrepare with implicitPrepare true and the page bounds, and
        // hands its result to InternalExecute.
        IDisposable prepared = InternalPrepare(true, startRecord, maxRecords);
        DbDataReader reader = InternalExecute(behavior, prepared, startRecord, maxRecords);
        AddDataReader(reader);
        return reader;
      }
    }

    public override object ExecuteScalar()
    {
      // Reads the first column of the first row, then disposes the reader; an empty result gives
      // null rather than DBNull.
      using (DbDataReader reader = ExecuteReader())
      {
        if (reader.Read() && reader.FieldCount > 0)
          return reader.GetValue(0);
        return null;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Only a managed dispose releases the prepared statement.
      if (disposing)
        Unprepare();
      base.Dispose(disposing);
    }
  }
}
