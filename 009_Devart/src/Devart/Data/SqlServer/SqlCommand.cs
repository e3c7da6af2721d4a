/*
 * Implements a SQL Server command on top of DbCommandBase: it builds the parameter collection from
 * the command text, prepares a PreparedStatement and runs it synchronously or as Begin/End pairs.
 * Each run goes through InternalPrepare, which picks or reuses a statement through GetStmt and
 * prepares it once. The Internal* execute methods then copy Parameters into the statement, mark
 * the command as the connection's ActiveCommand for the duration of the call, copy output values
 * back and trace through SqlMonitor. On failure they wrap the error, report it to the connection
 * unless local failover is active, and let the connection handle a zombied transaction. End
 * methods and Cancel work on the statement kept in asyncStmt, so they only act after a statement
 * has been built on the same instance. The command can also derive stored procedure parameters
 * through a system procedure, count records for paging, and carry a notification request or
 * dependency.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.Common;
using System.Drawing.Design;
using System.Xml;
using Devart.Common;
using MonitorTracePoint = Devart.SytaTor.Data.MonitorTracePoint;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// Command class that adds paged reads with a separate schema-only run, record-count SQL
  /// rewriting, parameter derivation, query notifications and a StatementCompleted event to the
  /// DbCommandBase pipeline.
  /// </summary>
  [ResourceKey("DbCommand_Description")]
  public class SqlCommand : DbCommandBase, ICloneable
  {
    #region Declarations

    /// <summary>
    /// Keyword codes from SqlKeywordCodes; when the tokenized command text contains any of them,
    /// ParseSqlParameters keeps the existing Parameters collection unchanged instead of rebuilding
    /// it from '@' names.
    /// </summary>
    static readonly int[] StatementsUsedForExecWithParametrized = new int[] { 7853, 7856, 7857, 7858, 7882, 7859, 7883, 7884 };
    /// <summary>
    /// Keyword codes checked by GetStmt when paging is requested: if the command text contains any
    /// of them, a plain statement is built and the startRecord/maxRecords window is not applied
    /// through PageModeStatement.
    /// </summary>
    static readonly int[] StatementsUsedForExec = new int[] { 2029, 2031, 2030, 2026, 2025, 2027 };
    /// <summary>
    /// A match on this code alone does not stop the token scan in CheckSqlServerStatement, and
    /// CheckSqlServerParameterized additionally requires the trimmed text to begin with EXEC before
    /// counting it.
    /// </summary>
    const int BuiltInExecCode = 7859;

    /// <summary>
    /// Created lazily by the Parameters getter; SetSqlParameters can replace it with a whole new
    /// collection built from the command text.
    /// </summary>
    SqlParameterCollection paramCol;

    SqlConnection connection;
    SqlTransaction transaction;
    
    /// <summary>
    /// Statement last returned by GetStmt; EndExecute* and Cancel read it, so an End call needs a
    /// Begin (or any prepare) on this same instance first.
    /// </summary>
    PreparedStatement asyncStmt;
    /// <summary>
    /// Kept so RemoveCommand can hand the connection the very object that AddCommand registered.
    /// </summary>
    CommandReference removableReference;
    /// <summary>
    /// Set together with dependency by SetDependency; assigning Notification directly clears
    /// dependency.
    /// </summary>
    SqlNotificationRequest notification;
    SqlDependency dependency;
    /// <summary>
    /// Number of StatementCompleted subscriptions added and not yet removed; never goes below zero.
    /// </summary>
    int needStatementCompleted;
    /// <summary>
    /// Becomes true once CommandTimeout is assigned through this class; while true, the Connection
    /// setter no longer copies the connection's default timeout.
    /// </summary>
    bool commandTimeoutNeedsReset;    
    /// <summary>
    /// When true, InternalExecute skips a first result set made of a single unnamed column.
    /// </summary>
    bool dataAdapterUpdateExecute;
    /// <summary>
    /// True only while ExecutePageReaderInternal reads the schema; while set, InternalExecute on
    /// this instance does not emit monitor execute traces.
    /// </summary>
    bool schemaOnlyExecute;
    bool autoEnlistNotification = true;
    /// <summary>
    /// Private key for this event in the Events list, so handlers of StatementCompleted are stored
    /// apart from other events.
    /// </summary>
    readonly object statementCompletedEventPublisher = new object();
    /// <summary>
    /// Cleared after the first non-null connection is assigned, so monitor hookup happens once per
    /// command instance.
    /// </summary>
    bool needUpdateMonitorFunctionality = true;    

#endregion Declarations

#region Constructors

    /// <summary>
    /// Every constructor chains here, so a new command always starts as CommandType.Text.
    /// </summary>
    public SqlCommand()
    {      
      this.CommandType = CommandType.Text;
    }

    public SqlCommand(string commandText): this(commandText, null, null)
    {

    }

    public SqlCommand(string commandText, SqlConnection connection): this(commandText, connection, null)
    {
    }

    /// <summary>
    /// Assignment order matters: CommandText first, then Connection (whose setter may apply the
    /// connection's default timeout), then Transaction.
    /// </summary>
    public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction): this()
    {
      this.CommandText = commandText;
      this.Connection = connection;
      this.Transaction = transaction;
    }

#endregion Constructors

    /// <summary>
    /// On explicit dispose the command drops its text and parameters and unregisters from its
    /// connection before the base dispose runs; finalizer-driven calls skip that and go straight to
    /// the base.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing) 
      {
        CommandText = null;
        this.paramCol = null;
        if (Connection != null) 
        {
          Connection.RemoveCommand(this);
          Connection = null;
        }
      }
      base.Dispose(disposing);
    }

#region IDbCommand Members

/// <summary>
/// Overloads of ExecuteReader
/// </summary>
    public new SqlDataReader ExecuteReader()
    {
      return (SqlDataReader)base.ExecuteReader();
    }

    public new SqlDataReader ExecuteReader(CommandBehavior behavior)
    {
      return (SqlDataReader)base.ExecuteReader(behavior);
    }

    /// <summary>
    /// Prepares implicitly with no paging window (0, 0), which gives a plain or derive-parameters
    /// statement, then runs it and returns the affected row count.
    /// </summary>
    public override int ExecuteNonQuery()
    {
      IDisposable stmt = InternalPrepare(true, 0, 0);
      return InternalExecuteNonQuery(CommandBehavior.Default, stmt, 0, 0);
    }

/// <summary>
/// Executes the specified query and returns relevant records.
/// </summary>
/// <param name="startRecord">The zero-based record number to start with.</param>
/// <param name="maxRecords">The maximum number of records to retrieve. Pass 0 to retrieve all records.</param>
/// <param name="behavior">CommandBehavior value</param>
    public new SqlDataReader ExecutePageReader(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      return (SqlDataReader)base.ExecutePageReader(behavior, startRecord, maxRecords);
    }

    /// <summary>
    /// Validates startRecord, runs a schema-only copy of the command to capture a schema table,
    /// then runs the real paged read and attaches that schema to it. A negative startRecord throws
    /// before any database call.
    /// </summary>
    protected override DbDataReader ExecutePageReaderInternal(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      if (startRecord < 0)
        throw new ArgumentException(ResourceMessages.GetString("SqlCommand_StartRecordPositive"));

      // KeyInfo is dropped on servers older than 2005; XOR is used only after checking the flag is
      // set, so it always clears it. Example: KeyInfo|SingleResult becomes SingleResult.
      if (((behavior & CommandBehavior.KeyInfo) == CommandBehavior.KeyInfo) && !SqlUtils.IsServer2005OrLater(this.connection.ServerVersion))
        behavior ^= CommandBehavior.KeyInfo;

      DataTable dataTable;
      // A separate command with cloned parameters is used for the schema read, so the parameter
      // objects of this command are not added to a second collection.
      using (SqlCommand command = new SqlCommand(CommandText, this.Connection))
      {
        foreach (SqlParameter param in this.Parameters)
          command.Parameters.Add(param.Clone());

        try
        {
          this.schemaOnlyExecute = true;
          using (SqlDataReader reader = command.ExecuteReader(behavior | CommandBehavior.SchemaOnly))
          {
            dataTable = reader.GetSchemaTable();
          }
        }
        finally
        {
          // Reset in finally so a failing schema read cannot leave tracing suppressed on this
          // command.
          this.schemaOnlyExecute = false;
        }
      }

      // The paged reader's own schema table is replaced by the one from the schema-only run.
      SqlDataReader dataReader = (SqlDataReader)base.ExecutePageReaderInternal(behavior, startRecord, maxRecords);
      dataReader.SetSchemaTable(dataTable);
      return dataReader;
    }

/// <summary>
/// Sends the specified query to the server for execution and builds an XmlReader.
/// </summary>
    public XmlReader ExecuteXmlReader()
    {
      // Same prepare-then-run sequence as ExecuteNonQuery, returning an XmlReader over the result.
      IDisposable stmt = InternalPrepare(true, 0, 0);
      return InternalExecuteXmlReader(stmt);
    }

/// <summary>
/// Initiates the asynchronous execution of the SQL statement or stored procedure referenced by this SqlCommand.
/// </summary>
/// <returns></returns>
    public IAsyncResult BeginExecuteReader()
    {
      return BeginExecuteReader(null, null, CommandBehavior.Default);
    }

/// <summary>
/// Initiates the asynchronous execution of the SQL statement or stored procedure referenced by this SqlCommand and retrieves one or more result sets from the server.
/// </summary>
/// <param name="behavior"></param>
/// <returns></returns>
    public IAsyncResult BeginExecuteReader(CommandBehavior behavior)
    {
      return BeginExecuteReader(null, null, behavior);
    }

    public IAsyncResult BeginExecuteReader(AsyncCallback callback, object stateObject, CommandBehavior behavior)
    {
      // The statement prepared here becomes asyncStmt, which EndExecuteReader later passes back
      // in.
      IDisposable stmt = InternalPrepare(true, 0, 0);
      return InternalBeginExecuteReader(stmt, callback, stateObject, behavior);
    }

    public SqlDataReader EndExecuteReader(IAsyncResult result)
    {
      // Without a statement kept from an earlier prepare on this instance there is nothing to
      // complete.
      if (this.asyncStmt == null)
        throw new InvalidOperationException(); // Async function must be invoked.
      return InternalEndExecuteReader(this.asyncStmt, result);
    }

/// <summary>
/// Initiates the asynchronous execution of the SQL statement or stored procedure that is described by this SqlCommand.
/// </summary>
/// <returns></returns>
    public System.IAsyncResult BeginExecuteNonQuery()
    {
      return BeginExecuteNonQuery(null, null);
    }

    public IAsyncResult BeginExecuteNonQuery(AsyncCallback callback, object stateObject)
    {
      IDisposable stmt = InternalPrepare(true, 0, 0);
      return InternalBeginExecuteNonQuery(stmt, callback, stateObject);
    }

    public int EndExecuteNonQuery(IAsyncResult result)
    {
      if (this.asyncStmt == null)
        throw new InvalidOperationException(); // Async function must be invoked.
      return InternalEndExecuteNonQuery(this.asyncStmt, result);
    }

/// <summary>
/// Initiates the asynchronous execution of the SQL statement or stored procedure that is described by this SqlCommand, using one of the CommandBehavior values.
/// </summary>
/// <returns></returns>
    public System.IAsyncResult BeginExecuteXmlReader()
    {
      return BeginExecuteXmlReader(null, null);
    }

    public IAsyncResult BeginExecuteXmlReader(AsyncCallback callback, object stateObject)
    {
      IDisposable stmt = InternalPrepare(true, 0, 0);
      return InternalBeginExecuteXmlReader(stmt, callback, stateObject);
    }

    public XmlReader EndExecuteXmlReader(IAsyncResult ar)
    {
      if (this.asyncStmt == null)
        throw new InvalidOperationException(); // Async function must be invoked.

      return InternalEndExecuteXmlReader(this.asyncStmt, ar);
    }

    /// <summary>
    /// Only a statement already built on this command can be cancelled; before that the call does
    /// nothing.
    /// </summary>
    public override void Cancel()
    {
      if (this.asyncStmt != null)
        this.asyncStmt.Cancel();
    }

    public SqlParameter CreateParameter()
    {
      return new SqlParameter();
    }

    protected override void Unprepare()
    {
      this.UnprepareInternal();
    }

    internal void UnprepareInternal()
    {
        this.ReleasePreparedState(true);
    }

    
    /// <summary>
    /// Unprepares through the base and, when forceDestroyNotification is true, also drops the
    /// dependency and notification request; Unprepare always passes true.
    /// </summary>
    internal void ReleasePreparedState(bool forceDestroyNotification)
        {
      base.Unprepare();
      if (forceDestroyNotification)
      {
          this.dependency = null;
          this.notification = null;
      }
    }

    /// <summary>
    /// Looks up the delegate stored under this command's key and invokes it with the given sender
    /// and arguments; with no subscribers nothing happens.
    /// </summary>
    internal void RaiseStatementCompleted(object sender, StatementCompletedEventArgs e) {
        Delegate handler = this.Events[statementCompletedEventPublisher];
        if (handler != null)
            handler.DynamicInvoke(new object[] {sender, e});
    }
    
/// <summary>
/// Registers this command with its connection.
/// </summary>
    protected override void AddCommand()
    {
      if (Connection != null)
      {
        // The reference is stored in a field so RemoveCommand can pass the same object back to the
        // connection.
        this.removableReference = new CommandReference(this);
        Connection.AddWeakReference(this.removableReference, 0);

      }
    }

/// <summary>
/// Unregisters this command from its connection.
/// </summary>
    protected override void RemoveCommand()
    {
      // If AddCommand never registered a reference, nothing is removed.
      if (Connection != null && this.removableReference != null)
        Connection.RemoveWeakReference(this.removableReference);
    }

/// <summary>
/// Adds the specified data reader to the connection's reader collection.
/// </summary>
    protected override void AddDataReader(DbDataReader reader)
    {
      // Without a connection the reader is not tracked anywhere.
      if (Connection != null)
        Connection.AddDataReader(reader);
    }

/// <summary>
/// Parses parameters from the command text. Prepares the SQLParams collection for optimized command execution.
/// </summary>
    protected override void ParseSqlParameters(string strSql)
    {            
      // Text containing one of the StatementsUsedForExecWithParametrized codes keeps the current
      // Parameters as they are and skips the '@' scan.
      if (CheckSqlServerParameterized(strSql))
        return;

      // Scanner state: line comment, block comment, single-quoted literal, double-quoted
      // identifier and bracketed identifier; an '@' counts as a parameter start only when all five
      // are false.
      bool bSkipSqlServerCommentString = false;
      bool bSkipSqlServerCommentBlock = false;
      bool bSkipSqlServerApostrophe = false;
      bool bSkipQuotes = false;
      bool bSkipSquareBrackets = false;

      int iIndex = 0;
      int i1 = 0;

      int nSqlLength = strSql != null ? strSql.Length : 0;

      StringBuilder sqlQuery = new StringBuilder(strSql);

      char currChar;
      SqlParameterCollection newSqlprm = null;
      SqlParameter prm = null;
      int nParamCount = 0;
      string parName = "";
      for (; iIndex < nSqlLength; iIndex++)
      {
        currChar = sqlQuery[iIndex];
        switch (currChar)
        {
          // Either of these characters ends a -- comment; the other states are left as they are.
          case '\t':
          case '\n':
            bSkipSqlServerCommentString = false;
            continue;
          // Brackets inside a single-quoted literal do not change the bracket state.
          case '[':
            if (!bSkipSqlServerApostrophe)
              bSkipSquareBrackets = true;

            continue;
          case ']':
            if (!bSkipSqlServerApostrophe)
              bSkipSquareBrackets = false;

            continue;
          // A -- sequence opens a line comment unless the scanner is already in a block comment,
          // literal, quoted or bracketed name.
          case '-':
            if (!(bSkipSqlServerCommentBlock || bSkipSqlServerApostrophe || bSkipQuotes || bSkipSquareBrackets) && iIndex + 1 < nSqlLength && (sqlQuery[iIndex + 1] == '-'))
              bSkipSqlServerCommentString = true;

            continue;
          case '/':
            if (!(bSkipSqlServerCommentString || bSkipSqlServerApostrophe || bSkipQuotes || bSkipSquareBrackets) && iIndex + 1 < nSqlLength && (sqlQuery[iIndex + 1] == '*'))
              bSkipSqlServerCommentBlock = true;

            continue;
          // Each apostrophe toggles the literal state, so a doubled quote works out. Example: in
          // 'it''s' the state goes on, off, on, off, leaving the scanner outside the literal at
          // the end.
          case '\'':
            if (!(bSkipSqlServerCommentString || bSkipSqlServerCommentBlock || bSkipQuotes || bSkipSquareBrackets))
              bSkipSqlServerApostrophe = !bSkipSqlServerApostrophe;

            continue;
          case '\"':
            if (!(bSkipSqlServerCommentString || bSkipSqlServerCommentBlock || bSkipSqlServerApostrophe || bSkipSquareBrackets))
              bSkipQuotes = !bSkipQuotes;

            continue;
          // A block comment closes only at a '*' immediately followed by '/'.
          case '*':
            if (!(bSkipSqlServerCommentString || bSkipSqlServerApostrophe || bSkipQuotes || bSkipSquareBrackets) && bSkipSqlServerCommentBlock && iIndex + 1 < nSqlLength && (sqlQuery[iIndex + 1] == '/'))
              bSkipSqlServerCommentBlock = false;

            continue;
          case '@':
            //Sql server param
            break;
          default:
            continue;
        } //switch end

        //If we are not skipping found @, then we should parse name of param
        if (!(bSkipSqlServerCommentString || bSkipSqlServerCommentBlock ||
          bSkipSqlServerApostrophe || bSkipQuotes || bSkipSquareBrackets))
        {
          // i1 points just past the '@'; name characters are ASCII letters, digits and '_'.
          // Example: for "id=@p_1 and", the name runs from '@' for iIndex-i1+1 = 4 characters,
          // giving "@p_1". For "@@ROWCOUNT" the second '@' is not a name character, so no name is
          // taken and the outer loop's increment then steps over it.
          i1 = ++iIndex;
          for (; iIndex < nSqlLength; iIndex++)
          {
            char ch = sqlQuery[iIndex];
            if ((ch < '0' || ch > '9') && (ch < 'A' || ch > 'Z') &&
              (ch < 'a' || ch > 'z') && ch != '_')
              break;
          }

          if (iIndex > i1)
          {
            nParamCount++;
            
            if (currChar == '@')
                parName = sqlQuery.ToString((int)(i1 - 1), (int)(iIndex - i1 + 1));
            else
              throw new InvalidOperationException(ResourceMessages.GetString("ParamHolderNotSupported", (object)currChar));
           
            if (newSqlprm == null)
              newSqlprm = new SqlParameterCollection(null);
            
            GetParamPosition(Parameters, parName);
            
            // Repeated names share one parameter; each occurrence adds its '@' position to
            // pendingItems. Example: "@a + @a" yields one parameter with two positions.
            int i = newSqlprm.IndexOf(parName);
            if (i == (int)-1)
            {
              prm = (SqlParameter)CreateParameter();
              prm.ParameterName = parName;
              prm.pendingItems.Add(i1 - 1);
              newSqlprm.Add(prm);
            }
            else
            {
              prm = newSqlprm[i];
              prm.pendingItems.Add(i1 - 1);
            }
          }
        }
      } // for end

      // The old collection is cleared only when no parameter was found. Otherwise SetSqlParameters
      // copies matching parameters into the new collection before installing it.
      if (newSqlprm == null)
        ClearParameters();
      SetSqlParameters(newSqlprm);
    }

    /// <summary>
    /// Returns true when the text contains a listed keyword. When the only code found is
    /// BuiltInExecCode, the text must also start with EXEC (case-insensitive, after leading
    /// whitespace) to count.
    /// </summary>
    private  bool CheckSqlServerParameterized(String sql) {
      int firstMatchedStatement;
            bool check = CheckSqlServerStatement(sql, StatementsUsedForExecWithParametrized, out firstMatchedStatement);

            // Check for EXEC build-in procedure. There is a diffrence - CommandText|sql begins with EXEC and / or contains commen block /**/
            if (check && firstMatchedStatement == BuiltInExecCode && !String.IsNullOrEmpty(sql)) {
        // The pattern needs "EXE" followed by at least one "C", so text starting with EXEC or
        // EXECUTE matches.
        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(sql.TrimStart(), @"^EXEC+\s*", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        check = m.Success;
            }

    		return check;
    }

    private  bool CheckSqlServerStatement(String sql)
    {
      // Uses the StatementsUsedForExec list; GetStmt calls this to decide whether paging can be
      // applied.
      return CheckSqlServerStatement(sql, StatementsUsedForExec);
    }

    private static  bool CheckSqlServerStatement(String sql, int[] statementsToCheck)
    {
      int firstMatchedStatement;
      return CheckSqlServerStatement(sql, statementsToCheck, out firstMatchedStatement);
    }

    /// <summary>
    /// Tokenizes the whole text and returns at the first keyword whose code is in the list, unless
    /// that code is BuiltInExecCode. For BuiltInExecCode it notes the match and keeps scanning, so
    /// a later listed code is reported instead. Example: text with only BuiltInExecCode returns
    /// true with firstMatchedStatement = BuiltInExecCode; text with none returns false and -1.
    /// </summary>
    private static  bool CheckSqlServerStatement(String sql, int[] statementsToCheck, out int firstMatchedStatement)
    {
      SqlTokenizer lexer = new SqlTokenizer(sql, SqlKeywordCodes.SymbolCodes, SqlKeywordCodes.KeywordCodes, TokenizerFlags.Numbers | TokenizerFlags.Delimiters);
      SqlToken token;
      bool result = false;
      firstMatchedStatement = -1;
      while ((token = lexer.NextToken()).TokenType != SqlTokenType.End)
      {
        if (token.TokenType == SqlTokenType.Keyword)
        {
          foreach (int statement in statementsToCheck)
          {
            if (token.Code == statement)
            {
              firstMatchedStatement = statement;
              if (statement == BuiltInExecCode)
              {
                result = true;
              }
              else
              {
                return true;
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Installs a collection built from the command text. Each current parameter whose name it
    /// contains is detached from its parent and passed to SetRawParameter; current parameters not
    /// named in the text are not passed on. A null value empties the current collection instead.
    /// </summary>
    private void SetSqlParameters(SqlParameterCollection value)
    {
      if (value != null)
      {
        for (int i = 0; i < Parameters.Count; i++)
        {
          SqlParameter parameter = Parameters[i];
          if (value.Contains(parameter.ParameterName))
          {
            parameter.Parent = null;
            value.SetRawParameter(parameter);
          }
        }
        this.paramCol = value;
      }
      else
      if (this.paramCol != null) 
        this.paramCol.Clear();
    }

    /// <summary>
    /// Stores the procedure name as CommandText before deriving, because
    /// SqlCommandBuilder.DeriveParameters works from this command.
    /// </summary>
    protected override void DescribeProcedure(string name)
    {
      CommandText = name;
      SqlCommandBuilder.DeriveParameters(this);
    }

    protected override System.Data.Common.DbParameter CreateDbParameter()
    {
      return CreateParameter();
    }
    
    protected override void ClearParameters()
    {
      if (this.paramCol != null)
        this.paramCol.Clear();
    }
    
    protected override string CreateStoredProcSql(string name)
    {
      return name;
    }

    /// <summary>
    /// Rewrites the query for counting. ORDER BY is removed, FOR XML returns "select 1", and
    /// COMPUTE BY is switched off. Without GROUP BY the column list becomes count(*) and that text
    /// is returned as is; with GROUP BY the stripped text goes to the base implementation. Queries
    /// with none of those three clauses go straight to the base.
    /// </summary>
    protected override string GetRecordCountSql(string commandText)
    {
      if (CommandType == CommandType.StoredProcedure)
        throw new NotSupportedException("QueryRecordCount set to True is not supported for CommandType = StoredProcedure.");

      SqlSelectStatement statement = SqlSelectStatement.Parse(commandText);
      if (statement.OrderBy.Count > 0 || statement.For.Enabled || statement.ComputeBy.Enabled)
      {
        if (statement.OrderBy.Count > 0)
          statement.OrderBy.Clear();

        if (statement.For.Enabled && statement.For.IsXml)
          return "select 1";

        if (statement.ComputeBy.Enabled)
          statement.ComputeBy.Enabled = false;

        bool hasGroupBy = statement.GroupBy.Count > 0;
        string updatedSql = null;
        // If rebuilding the text throws, the error is swallowed and the base implementation
        // receives the original commandText.
        try
        {
          if (!hasGroupBy)
          {
            statement.Columns.Clear();
            statement.Columns.Add(new SelectColumn("count(*)"));
          }
          updatedSql = statement.ToString();
        }
        catch 
        {
        }

        if (!hasGroupBy)
        {
          if (updatedSql != null)
            return updatedSql;
        }
        else
        {
          if (updatedSql != null)
            commandText = updatedSql;
        }
      }

      return base.GetRecordCountSql(commandText);
    }

    /// <summary>
    /// Traces, checks the connection, gets or builds a statement and prepares it only if it is not
    /// yet prepared. On failure it traces the wrapped error, reports it to the connection unless
    /// local failover is on, and handles a zombied transaction before rethrowing.
    /// </summary>
    protected override IDisposable InternalPrepare(bool implicitPrepare, int startRecord, int maxRecords)
    {
      try
      {
        SqlMonitor.TracePrepare(MonitorTracePoint.Before, this, CommandText);
        NativeInnerConnection proxyS = GetProxyServices();
        PreparedStatement stmt = GetStmt(implicitPrepare, startRecord, maxRecords);
        if (!stmt.IsPrepared)
          stmt.Prepare(proxyS);

        SqlMonitor.TracePrepare(MonitorTracePoint.After, this, CommandText);
        return stmt;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (Connection != null) {
          if (!this.Connection.LocalFailover)
            Connection.RaiseConnectionError(except);
          Connection.HandleZombiedTransaction();
        }

        // When Wrap returns a new exception it is thrown; otherwise the bare throw keeps the
        // original stack trace.
        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// A command needs a connection whose inner connection is a NativeInnerConnection, which this
    /// code treats as open. Otherwise it throws before any statement is built.
    /// </summary>
    NativeInnerConnection GetProxyServices()
    {
      if (Connection == null)
        throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));

      NativeInnerConnection proxyS = Connection.InnerConnection as NativeInnerConnection;
      if (proxyS == null)
        throw new InvalidOperationException(ResourceMessages.GetString("ConnNotOpen"));
      return proxyS;
    }

    /// <summary>
    /// An existing Statement is reused first. Otherwise, with no paging window a stored procedure
    /// gets a DeriveParametersStatement and other types a PreparedStatement. With a window and none
    /// of the StatementsUsedForExec codes in the text, a PageModeStatement is built; otherwise the
    /// window is ignored. Example: startRecord 10, maxRecords 20 on a plain SELECT gives
    /// PageModeStatement(10, 20).
    /// </summary>
    PreparedStatement GetStmt(bool implicitPrepare_, int startRecord, int maxRecords)
    {
      if (this.Statement != null)
      {
        this.asyncStmt = this.Statement;
        return this.asyncStmt;
      }

      PreparedStatement stmt;
      if (startRecord == 0 && maxRecords == 0)
      {
        if (CommandType == CommandType.StoredProcedure)
          stmt = new DeriveParametersStatement(this);
        else
          stmt = new PreparedStatement(this);
      }
      else if (!CheckSqlServerStatement(this.CommandText))
      {
        // A negative startRecord is only rejected on the paging path; with (0, 0) this check is
        // never reached.
        if (startRecord < 0)
          throw new ArgumentException(ResourceMessages.GetString("SqlCommand_StartRecordPositive"));

        stmt = new PageModeStatement(this, startRecord, maxRecords);
      }
      else
      {
        if (CommandType != CommandType.StoredProcedure)
          return new PreparedStatement(this);
        else
          return new DeriveParametersStatement(this);
      }

      this.asyncStmt = stmt;

      return stmt;
    }

    /// <summary>
    /// Copies parameters into the statement, runs the reader with this command marked active,
    /// copies output values back and traces. The active mark is cleared in finally even when
    /// execution throws.
    /// </summary>
    protected override DbDataReader InternalExecute(CommandBehavior behavior, IDisposable stmt, int startRecord, int maxRecords)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        if (!schemaOnlyExecute)
          SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        SqlDataReader reader = null;
        this.Connection.ActiveCommand = this;
        try
        {
          reader = sql.ExecuteReader(behavior);
          // During data adapter updates a first result of one unnamed column is skipped by moving
          // to the next result. If that move fails, the reader is closed, any close error is
          // ignored, and the original error is rethrown.
          if (this.DataAdapterUpdateExecute && reader.FieldCount == 1 && reader.GetName(0) == string.Empty)
          {
            try
            {
              reader.NextResult();
            }
            catch
            {
              try
              {
                reader.Close();
              }
              catch
              {
              }
              throw;
            }
          }
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
        CopyOutputValues(sql);

        if (!schemaOnlyExecute)
          SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, -1);
        return reader;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Same pattern as InternalExecute for non-queries; the after-trace carries the affected row
    /// count.
    /// </summary>
    protected int InternalExecuteNonQuery(CommandBehavior behavior, IDisposable stmt, int startRecord, int maxRecords)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        this.Connection.ActiveCommand = this;
        int recordsAffected;
        try
        {
          recordsAffected = sql.ExecuteNonQuery();
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
        CopyOutputValues(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, recordsAffected);

        return recordsAffected;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Copies parameters and starts the asynchronous call. ActiveCommand is set only while the
    /// Begin call runs, and InternalEndExecuteNonQuery finishes the work.
    /// </summary>
    protected IAsyncResult InternalBeginExecuteNonQuery(IDisposable stmt, AsyncCallback callback, object stateObject)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        this.Connection.ActiveCommand = this;
        try
        {
          return sql.BeginExecuteNonQuery(callback, stateObject);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Parameters are not copied again here; output values are copied back only after the
    /// asynchronous call completes.
    /// </summary>
    protected int InternalEndExecuteNonQuery(IDisposable stmt, IAsyncResult ar)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;

        this.Connection.ActiveCommand = this;
        int recordsAffected;
        try
        {
          recordsAffected = sql.EndExecuteNonQuery(ar);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
        CopyOutputValues(sql);

        SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, recordsAffected);

        return recordsAffected;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Starts an asynchronous reader; InternalEndExecuteReader later copies output values and
    /// traces completion.
    /// </summary>
    protected IAsyncResult InternalBeginExecuteReader(IDisposable stmt, AsyncCallback callback, object stateObject, CommandBehavior behavior)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        this.Connection.ActiveCommand = this;
        try
        {
          return sql.BeginExecuteReader(callback, stateObject, behavior);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    protected SqlDataReader InternalEndExecuteReader(IDisposable stmt, IAsyncResult ar)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;

        this.Connection.ActiveCommand = this;
        SqlDataReader reader;
        try
        {
          reader = sql.EndExecuteReader(ar);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
        CopyOutputValues(sql);

        SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, -1);
        return reader;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);
            
        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    protected IAsyncResult InternalBeginExecuteXmlReader(IDisposable stmt, AsyncCallback callback, object stateObject)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        this.Connection.ActiveCommand = this;
        try
        {
          return sql.BeginExecuteXmlReader(callback, stateObject);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Unlike the other execute paths, errors here are traced and rethrown unwrapped, without
    /// notifying the connection or handling its transaction.
    /// </summary>
    protected XmlReader InternalEndExecuteXmlReader(IDisposable stmt, IAsyncResult ar)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;

        this.Connection.ActiveCommand = this;
        XmlReader reader;
        try
        {
          reader = sql.EndExecuteXmlReader(ar);
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }

        SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, -1);
        return reader;
      }
      catch (Exception exception)
      {
        SqlMonitor.TraceError(exception, this);
        throw;
      }
    }

    /// <summary>
    /// Synchronous XML read with the same wrap-and-report error handling as InternalExecute.
    /// </summary>
    protected XmlReader InternalExecuteXmlReader(IDisposable stmt)
    {
      try
      {
        PreparedStatement sql = (PreparedStatement)stmt;
        SetStmtParameters(sql);
        SqlMonitor.TraceExecute(MonitorTracePoint.Before, this, Sql, -1);

        this.Connection.ActiveCommand = this;
        XmlReader reader;
        try
        {
          reader = sql.ExecuteXmlReader();
        }
        finally
        {
          this.Connection.ActiveCommand = null;
        }

        SqlMonitor.TraceExecute(MonitorTracePoint.After, this, Sql, -1);
        return reader;
      }
      catch (Exception exception)
      {
        Exception except = SqlException.Wrap(exception);
        SqlMonitor.TraceError(except, this);

        if (!this.Connection.LocalFailover)
          Connection.RaiseConnectionError(except);
        Connection.HandleZombiedTransaction();

        if (except != exception)
          throw except;

        throw;
      }
    }

    /// <summary>
    /// Rebuilds the statement's client parameters in Parameters order; CopyOutputValues relies on
    /// that same order to match by index.
    /// </summary>
    private void SetStmtParameters(PreparedStatement stmt)
    {
      stmt.ClearParameters();
      foreach (SqlParameter param in this.Parameters)
        stmt.ParameterCollection.Add(param.ToClientParameter());
    }

    /// <summary>
    /// Matches each Output, InputOutput or ReturnValue parameter to the client parameter at the
    /// same index and copies its value back; input parameters are skipped.
    /// </summary>
    internal void CopyOutputValues(PreparedStatement stmt)
    {
      for (int index = 0; index < this.Parameters.Count; ++index)
      {
        SqlParameter param = this.Parameters[index];
        if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput ||
              param.Direction == ParameterDirection.ReturnValue)
        {
          System.Data.SqlClient.SqlParameter sqlParam = stmt.ParameterCollection[index];
          param.CopyFromClientParameter(sqlParam);
        }
      }
    }

#endregion IDbCommand Members

#region Internals

    private bool HasDifferentParamsOrder()
    {
      return paramCol != null && paramCol.Count > 0;
    }

    private void ClearSqlParameters()
    {
      if (paramCol != null)
        paramCol.Clear();
    }

    /// <summary>
    /// Linear search by exact string comparison; returns -1 for a null list or a name that is not
    /// present.
    /// </summary>
    private int GetParamPosition(SqlParameterCollection list, string paramName)
    {
      if (list == null)
        return -1;

      for (int i = 0; i < list.Count; i++)
        if (list[i].ParameterName == paramName)
          return i;

      return -1;
    }

#region ICloneable Members

    object ICloneable.Clone()
    {
      return this.Clone();
    }

#endregion

    /// <summary>
    /// Copies text, type, cloned parameters, connection, UpdatedRowSource and ParameterCheck;
    /// transaction, an explicitly set timeout and notification settings are not copied.
    /// </summary>
    public SqlCommand Clone()
    {
      SqlCommand clone = new SqlCommand();
      clone.CommandText = CommandText;
      clone.CommandType = this.CommandType;
      foreach (SqlParameter param in Parameters)
        clone.Parameters.Add(param.Clone());
      clone.Connection = Connection;
      clone.UpdatedRowSource = UpdatedRowSource;
      clone.ParameterCheck = ParameterCheck;
      return clone;
    }

    /// <summary>
    /// Only stored procedures derive anything: the procedure name is split into parts and a system
    /// procedure that lists its parameters is called. Text leaves parameters unchanged, TableDirect
    /// is not supported and other types throw.
    /// </summary>
    internal void DeriveParameterDefinitions()
    {
      switch (CommandType)
      {
        case CommandType.Text:
          ParameterCheck = true;
          ParameterCheck = false;
          break;

        case CommandType.StoredProcedure:
          {
            Utils.CheckConnectionOpen(this.Connection);

            // Parse CommandText
            string[] objParts = MultipartNameParser.ParseMultipartName(CommandText,
              "[\"", "]\"", "SQL_SqlCommandCommandText", false);

            if (Utils.IsEmpty(objParts[MultipartNameParser.ObjectPart]))
              throw new InvalidOperationException(ResourceMessages.GetString("NoStoredProcedureExists", CommandText));

            SqlCommand cmd = null;
            StringBuilder sql = new StringBuilder();

            // This flag chooses both the system procedure and the name layout. Example: on a 2005
            // or later server, with no server part and database Sales from the connection, the
            // built name is roughly [Sales].[sys].[sp_procedure_params_managed]. On an older
            // server with an owner part it becomes roughly [Sales]..[sp_procedure_params_rowset],
            // the extra dot coming from the next step.
            bool version8 = SqlUtils.IsServer2005OrLater(this.Connection.ServerVersion);
            bool hasDatabaseOrSchema = (!Utils.IsEmpty(objParts[MultipartNameParser.OwnerPart]));

            if (!Utils.IsEmpty(objParts[MultipartNameParser.ServerPart]))
            {
              SqlUtils.AppendBracketed(sql, objParts[MultipartNameParser.ServerPart]);
              sql.Append(".");
            }

            if (Utils.IsEmpty(objParts[MultipartNameParser.DatabasePart]))
              objParts[MultipartNameParser.DatabasePart] = this.Connection.Database;

            if (version8 || hasDatabaseOrSchema)
            {
              SqlUtils.AppendBracketed(sql, objParts[MultipartNameParser.DatabasePart]);
              sql.Append(".");
            }

            if (!version8 && hasDatabaseOrSchema)
              sql.Append(".");

            if (version8)
              sql.Append("[sys].[").Append("sp_procedure_params_managed").Append("]");
            else
              sql.Append("[").Append("sp_procedure_params_rowset").Append("]");

            cmd = new SqlCommand(sql.ToString(), this.Connection, Transaction);

            cmd.CommandType = CommandType.StoredProcedure;
            GetDeriveParameters_FillDeriveProcCommandParams(cmd, objParts);

            ArrayList param_list = GetDeriveParameters_ExecuteDeriveProcCommand(cmd, objParts[MultipartNameParser.ObjectPart]);

            // With no rows returned, a 2005 or later server gets a second lookup through
            // GetPropertyDefinition. If the list is still empty, the procedure is reported as
            // missing.
            if (param_list.Count == 0)
            {
              if (version8)
              {
                string propDef = GetPropertyDefinition(this.Connection, objParts[MultipartNameParser.ObjectPart]);
                if (propDef != null)
                {
                  string[] parseDef = SqlUtils.SplitMultipartName(propDef);

                  // The split definition is laid out as a four-part array with an empty first
                  // entry, and entry 3 is passed as the object name.
                  string[] argParts = new string[] { string.Empty, parseDef[0], parseDef[1], parseDef[2] };

                  cmd.Parameters.Clear();
                  GetDeriveParameters_FillDeriveProcCommandParams(cmd, argParts);

                  // The connection is assigned again because
                  // GetDeriveParameters_ExecuteDeriveProcCommand sets cmd.Connection to null when
                  // it finishes.
                  cmd.Connection = this.Connection;

                  param_list = GetDeriveParameters_ExecuteDeriveProcCommand(cmd, argParts[3]);
                }
              }

              if (param_list.Count == 0)
                throw new ArgumentException(ResourceMessages.GetString("NoStoredProcedureExists", CommandText));
            }

            // With ParameterCheck set, the derived list is installed through SetSqlParameters,
            // which passes existing same-named parameters to the new collection. Otherwise
            // Parameters is cleared and refilled with the derived objects.
            if (ParameterCheck)
            {
              // set private property
              SqlParameterCollection dParams = new SqlParameterCollection(null);
              foreach (SqlParameter param in param_list)
                dParams.Add(param);
              SetSqlParameters(dParams);
            }
            else
            {
              Parameters.Clear();
              foreach (SqlParameter param in param_list)
                Parameters.Add(param);
            }

            break;
          }

        case CommandType.TableDirect:
          throw new InvalidOperationException("DeriveParametersNotSupported");

        default:
          throw new ArgumentException("InvalidCommandType");
      }
    }

    void GetDeriveParameters_FillDeriveProcCommandParams(SqlCommand cmd, string[] objParts)
    {
      cmd.Parameters.Add(new SqlParameter("@procedure_name", SqlType.NVarChar, 255));
      object group;
      string procName = SqlUtils.StripSizeSuffix(objParts[MultipartNameParser.ObjectPart], out group);
      cmd.Parameters[0].Value = procName;

      if (group != null)
        cmd.Parameters.Add(new SqlParameter("@group_number", SqlType.Int)).Value = group;

      if (!Utils.IsEmpty(objParts[MultipartNameParser.OwnerPart]))
        cmd.Parameters.Add(new SqlParameter("@procedure_schema", SqlType.NVarChar, 255)).Value = SqlUtils.UnbracketAndUnescape(objParts[MultipartNameParser.OwnerPart]);
    }

    /// <summary>
    /// Appends a name filter to the generated query and returns the scalar as a string; a
    /// non-string result, including no row, gives null.
    /// </summary>
    static string GetPropertyDefinition(SqlConnection connection, string viewName)
    {
      string sql = ProcedureQueryBuilder.GetPropertyDefinitionSql(true);
      sql = sql + " and name=@view_name";
      SqlCommand command = connection.CreateCommand();
      command.CommandText = sql;
      command.Parameters.Add(new SqlParameter("@view_name", SqlType.NVarChar, 255)).Value = viewName;
      return command.ExecuteScalar() as string;
    }

    /// <summary>
    /// Turns each row returned by the derive procedure into a SqlParameter and takes catalog and
    /// schema from the first row that fills both. The reader is closed and cmd's connection
    /// detached in finally. UDT parameters then get their type name refined from
    /// INFORMATION_SCHEMA.PARAMETERS.
    /// </summary>
    ArrayList GetDeriveParameters_ExecuteDeriveProcCommand(SqlCommand cmd, string sP_NAME)
    {
      SqlDataReader reader = null;
      ArrayList param_list = new ArrayList();
      bool returnNull = true;
      string catalog = null;
      string schema = null;
      try
      {
        reader = cmd.ExecuteReader();
        while (reader.Read())
        {
          SqlParameter param = new SqlParameter();

          param.ParameterName = (string)reader["PARAMETER_NAME"];
          string xmlSchemaTypeName = Utils.IsNull(reader["TYPE_NAME"]) ? string.Empty : (string)reader["TYPE_NAME"];
          param.SqlType = SqlTypeMapper.FromOleDbType((short)reader["DATA_TYPE"], xmlSchemaTypeName);

          object maxLength = reader["CHARACTER_MAXIMUM_LENGTH"];
          // A missing or non-positive length gives Size -1. Example: DBNull or 0 gives -1, and 50
          // gives 50.
          if (maxLength is int && (int)maxLength > 0)
            param.Size = (int)maxLength;
          else
            param.Size = -1;

          param.Direction = SqlUtils.ToParameterDirection((short)reader["PARAMETER_TYPE"]);

          if (string.IsNullOrEmpty(schema) || string.IsNullOrEmpty(catalog))
          {
            catalog = (string)reader["PROCEDURE_CATALOG"];
            schema = (string)reader["PROCEDURE_SCHEMA"];
          }

          if (param.SqlType == SqlType.Udt)
            param.UdtTypeName = xmlSchemaTypeName;

          if (param.SqlType == SqlType.Structured)
            param.TypeName = xmlSchemaTypeName;

          param_list.Add(param);
        }
      }
      finally
      {
        if (returnNull)
        {
          if (reader != null)
            reader.Close();
          cmd.Connection = null;
        }
      }

      if (!string.IsNullOrEmpty(sP_NAME) && !string.IsNullOrEmpty(schema) && !string.IsNullOrEmpty(catalog))
      {
        foreach (SqlParameter param in param_list.ToArray())
        {
          if (param.SqlType == SqlType.Udt)
          {
            try
            {
              SqlCommand com = new SqlCommand("", Connection, Transaction);
              // The catalog is placed inside brackets with each ']' doubled; the other values go
              // in as parameters.
              com.CommandText = string.Format("SELECT DATA_TYPE FROM [{0}].INFORMATION_SCHEMA.PARAMETERS WHERE SPECIFIC_SCHEMA = @specific_schema AND SPECIFIC_NAME = @specific_name AND PARAMETER_NAME = @parameter_name",
                                              catalog.Replace("]", "]]"));
              com.Parameters.Add(new SqlParameter("@specific_schema", SqlType.NVarChar, 255)).Value = schema;
              com.Parameters.Add(new SqlParameter("@specific_name", SqlType.NVarChar, 255)).Value = sP_NAME;
              com.Parameters.Add(new SqlParameter("@parameter_name", SqlType.NVarChar, 255)).Value = param.ParameterName;
              // Any failure of this lookup is ignored, leaving the TYPE_NAME value set while
              // reading rows.
              string paramType = (com.ExecuteScalar() as string);
              if (!string.IsNullOrEmpty(paramType))
                param.UdtTypeName = paramType;
              com.Connection = null;
            }
            catch {}
          }
        }
      }

      return param_list;
    }

    #region Notifications

    /// <summary>
    /// Assigning the same dependency again does nothing, and a different one after the first
    /// throws. Otherwise a notification request is built from the dependency's timeout and options,
    /// and the command is prepared right away.
    /// </summary>
    internal void SetDependency(SqlDependency value)
    {
      if (dependency == value)
        return;

      if (dependency != null)
        throw new InvalidOperationException(ResourceMessages.GetString("DependencyAlreadyAssigned"));

      notification = new SqlNotificationRequest(value);
      notification.Timeout = value.Timeout;
      if (value.Options != null)
        notification.Options = value.Options;

      dependency = value;
      InternalPrepare(true, 0, 0);
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public SqlNotificationRequest Notification
    {
      get { return notification; }
      // Assigning a different request detaches any dependency, so Dependency then returns null.
      set
      {
        if (notification != value)
        {
          notification = value;
          dependency = null;
        }
      }
    }

    [ResourceKey("SqlConnection_NotificationAutoEnlist")]
    public bool NotificationAutoEnlist
    {
      get { return autoEnlistNotification; }
      set { autoEnlistNotification = value; }
    }

    /// <summary>
    /// True only when NotificationAutoEnlist has been set to false.
    /// </summary>
    internal bool IsAutoEnlistDisabled()
    {
      return !autoEnlistNotification;
    }

    #endregion

#endregion Internals

#region Public properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [ResourceKey("DbCommand_Parameters")]
    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandParametersEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [Category("Data")]
    public SqlParameterCollection Parameters
    {
      // Created on first access with this command as parent, so it never returns null.
      get
      {
        if (this.paramCol == null)
          this.paramCol = new SqlParameterCollection(this);

        return paramCol;
      }
    }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return this.Parameters; }
    }

    /// <summary>
    /// Any assignment through this property stops the Connection setter from overwriting the
    /// timeout with the connection's default.
    /// </summary>
    public override int CommandTimeout
    {
      set
      {
        base.CommandTimeout = value;
        commandTimeoutNeedsReset = true;
      }
      get { return base.CommandTimeout; }
    }

    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [Category("Behavior")]
    [MergableProperty(false)]
    [Editor("Devart.Data.SqlServer.Design.SqlConnectionEditor, Devart.Data.SqlServer.Design", typeof(UITypeEditor))]
    [ResourceKey("DbCommand_Connection")]
    [DefaultValue(null)]
    public new SqlConnection Connection
    {
      get { return (SqlConnection)base.Connection; }
      // The base setter stores the connection through DbConnection. If the timeout was never set
      // explicitly, the connection's DefaultCommandTimeout is applied, and the flag is cleared
      // again because that assignment sets it. Example: a user-set 60 survives a new connection,
      // while an untouched timeout follows each connection's default.
      set
      {
        base.Connection = value;
        if (!this.commandTimeoutNeedsReset && this.connection != null)
        {
          EnumConverter connectionOptions = this.connection.ConnectionOptions;
          if (connectionOptions != null)
        {
          CommandTimeout = connectionOptions.DefaultCommandTimeout;
          commandTimeoutNeedsReset = false;
        }
      }
    }
    }

    [MergableProperty(false)]
    [Category("Data")]
    [Editor("Devart.Data.SqlServer.Design.SqlCommandTextEditor, Devart.Data.SqlServer.Design", typeof(UITypeEditor))]
    [ResourceKey("DbCommand_CommandText")]
    public override string CommandText
    {
      get { return base.CommandText; }
      set { base.CommandText = value; }
    }

    protected override DbConnection DbConnection
    {
      get { return this.connection; }
      // Stores the connection and, the first time a non-null one arrives, sets up monitor tracing
      // from its connection factory.
      set
      {
        if (value != this.connection)
          this.connection = (SqlConnection) value;

        if (this.connection != null && this.needUpdateMonitorFunctionality)
        {
          DbMonitorHelper.InitializeDbMonitorFunctionalityIn(
            this.connection.ConnectionFactory.MonitorTracingLite,
            this);
          needUpdateMonitorFunctionality = false;
        }
      }
    }
    protected override DbTransaction DbTransaction
    {
      // An explicit transaction is returned only while it is not marked used; otherwise the
      // connection's current transaction is returned, or null without a connection.
      get
      {
        if (this.transaction != null && !this.transaction.IsUsed)
          return this.transaction;

        if (this.connection == null)
          return null;
        return this.connection.TransactionInternal;
      }
      set
      {
        // Anything other than a SqlTransaction or null is rejected; null clears the explicit
        // transaction.
        SqlTransaction objTransaction = value as SqlTransaction;
        if (objTransaction == null && value != null)
          throw new ArgumentException("value");

        this.transaction = objTransaction;
      }
    }

/// <summary>
/// Gets or sets the Transaction within which this SqlCommand executes.
/// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new SqlTransaction Transaction
    {
      get { return (SqlTransaction)base.Transaction; }
      set { base.Transaction = value; }
    }

    internal SqlDependency Dependency
    {
      get { return this.dependency; }
    }
    
    /// <summary>
    /// Reads through the connection field, so it needs a connection assigned.
    /// </summary>
    protected override Devart.Common.ILocalFailoverManager LocalFailoverManager
    {
      get { return this.connection.LocalFailoverManager; }
    }

    internal PreparedStatement Statement
    {
      // The base statement cast to PreparedStatement; GetStmt reuses it when it is not null.
      get { return (PreparedStatement)base.Stmt; }
    }

    internal string Sql
    {
      get { return base.Sql; }
    }

    internal bool DataAdapterUpdateExecute
    {
      get { return this.dataAdapterUpdateExecute; }
      set { this.dataAdapterUpdateExecute = value; }
    }

    /// <summary>
    /// True while at least one StatementCompleted subscription is counted.
    /// </summary>
    internal bool ShouldSubscribeToStatementComplete
    {
      get { return needStatementCompleted > 0; }
    }

#endregion Public properties

#region Events
    /// <summary>
    /// <para>
    ///   Occurs when a Transact-SQL statement that is executed completes execution.
    /// </para>
    /// </summary>
    public event StatementCompletedEventHandler StatementCompleted
    {
      // Each add counts, including the same handler twice; remove decrements only while the count
      // is above zero.
      add {
        needStatementCompleted++;
        Events.AddHandler(statementCompletedEventPublisher, value);
      }
      remove {
        if (needStatementCompleted > 0)
          needStatementCompleted--;
        Events.RemoveHandler(statementCompletedEventPublisher, value);
      }
    }
    #endregion
  }
}
