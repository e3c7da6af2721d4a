/*
 * Runs the provider's own SqlCommand through an inner System.Data.SqlClient command.
 * PreparedStatement copies the owner's text, command type, timeout, transaction and notification
 * setup into the inner command. It executes that command and rethrows SqlClient exceptions as the
 * provider's SqlException. Each reader it builds receives the statement and its owner, and Release
 * copies output values and optionally closes the connection. Prepare and Unprepare alternate, and
 * calling either twice in a row throws. DeriveParametersStatement derives parameters when
 * prepared. PageModeStatement opens a server cursor when prepared, rewrites the inner command into
 * a fetch of a row window, and closes the cursor when unprepared.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Xml;
using System.Text;

using Devart.Common;

using SqlException = Devart.Data.SqlServer.SqlException;
using SqlDataReader = Devart.Data.SqlServer.SqlDataReader;
using SqlDependency = Devart.Data.SqlServer.SqlDependency;
using SqlType = Devart.Data.SqlServer.SqlType;

/// <summary>
/// Disposing calls UnprepareInternal on the wrapped command; constructing the scope prepares
/// nothing.
/// </summary>
internal class CommandScope : IDisposable
{
    private Devart.Data.SqlServer.SqlCommand _command;

    public CommandScope(Devart.Data.SqlServer.SqlCommand cmd)
    {
        _command = cmd;
    }

    public void Dispose()
    {
        _command.UnprepareInternal();
    }
}

internal class PreparedStatement : IDisposable
{
    private System.Data.SqlClient.SqlCommand _command;
    private bool _isPrepared;
    private NativeInnerConnection _conn;
    private Devart.Data.SqlServer.SqlCommand _owner;
    /// <summary>
    /// Carries the CloseConnection request from BeginExecuteReader to EndExecuteReader; a second
    /// Begin before End overwrites it.
    /// </summary>
    private bool _closeConnection;

    public PreparedStatement(Devart.Data.SqlServer.SqlCommand cmd)
    {
        Init(cmd);
    }

    #region IDisposable

    /// <summary>
    /// Unprepares first if needed, which for page mode closes the server cursor, and then disposes
    /// the inner command.
    /// </summary>
    public virtual void ReleaseResources(bool disposing)
    {
        if (this.IsPrepared)
            this.Unprepare();
        _command.Dispose();            
        GC.SuppressFinalize(this);
    }

    void IDisposable.Dispose()
    {
        this.ReleaseResources(true);
    }

    /// <summary>
    /// Exceptions thrown during cleanup from the finalizer are swallowed.
    /// </summary>
    ~PreparedStatement()
    {
        try
        {
            this.ReleaseResources(true);
        }
        catch
        {
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The inner command gets its connection before OnPrepare, because subclasses execute SQL
    /// there. _isPrepared is set only after OnPrepare returns, so if it throws, the statement stays
    /// unprepared.
    /// </summary>
    public void Prepare(NativeInnerConnection conn)
    {
        if (!_isPrepared)
        {
            _conn = conn;
            _command.Connection = _conn.ProviderConnection;
            if (ShouldTrackInConnection)
                _conn.GetTrackedObjects().Add(this);
            OnPrepare();
            _isPrepared = true;
        }
        else
        {
            throw new SqlException(ResourceMessages.GetString("StmtAlreadyPrepared"));
        }
    }

    protected virtual void OnPrepare()
    {
    }

    /// <summary>
    /// The flag is cleared before OnUnprepare runs, so the statement counts as unprepared even if
    /// OnUnprepare throws.
    /// </summary>
    public void Unprepare()
    {
        if (!_isPrepared)
            throw new SqlException(ResourceMessages.GetString("StmtAlreadyUnprepared"));

        _isPrepared = false;

        OnUnprepare();

        if (ShouldTrackInConnection && (_conn != null))
        {
            _conn.GetTrackedObjects().Remove(this);
        }
    }

    public SqlDataReader ExecuteReader()
    {
        return ExecuteReader(CommandBehavior.Default);
    }

    public virtual SqlDataReader ExecuteReader(CommandBehavior behavior)
    {
        try
        {
            CommandBehavior actualBehavior = behavior;
            bool closeConnection = false;

            // The inner reader never gets CloseConnection; the flag goes to the wrapping reader
            // instead. For example, CloseConnection | SequentialAccess runs as SequentialAccess
            // with closeConnection true.
            if ((actualBehavior & CommandBehavior.CloseConnection) > 0)
            {
                int mask = ~(int)(CommandBehavior.CloseConnection);
                actualBehavior = actualBehavior & (CommandBehavior)(mask);
                closeConnection = true;
            }

            SqlDataReader ret = new SqlDataReader(
                _command.ExecuteReader(actualBehavior), 
                this, 
                _owner,
                closeConnection);

            return ret;
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public int ExecuteNonQuery()
    {
        try
        {
            return _command.ExecuteNonQuery();
        }
        catch (System.Data.SqlClient.SqlException exception1)
        {
            throw SqlException.Wrap(exception1);
        }
    }

    public virtual void ClearParameters()
    {
        _command.Parameters.Clear();
    }

    protected virtual void OnUnprepare()
    {
    }

    public IAsyncResult BeginExecuteReader()
    {
        return BeginExecuteReader(null, null, CommandBehavior.Default);
    }

    public IAsyncResult BeginExecuteReader(CommandBehavior behavior)
    {
        return BeginExecuteReader(null, null, behavior);
    }

    public IAsyncResult BeginExecuteReader(AsyncCallback callback, object stateObject, 
        CommandBehavior behavior)
    {
        try
        {
            CommandBehavior actualBehavior = behavior;
            _closeConnection = false;

            // Same stripping as ExecuteReader, but the flag is kept in a field until
            // EndExecuteReader builds the wrapper.
            if ((actualBehavior & CommandBehavior.CloseConnection) > 0)
            {
                int mask = ~(int)(CommandBehavior.CloseConnection);
                actualBehavior = actualBehavior & (CommandBehavior)(mask);
                _closeConnection = true;
            }

            IAsyncResult ar = _command.BeginExecuteReader(callback, stateObject, actualBehavior);

            return ar;
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }

    }

    /// <summary>
    /// Wraps the finished inner reader, using the CloseConnection choice saved by the latest
    /// BeginExecuteReader.
    /// </summary>
    public SqlDataReader EndExecuteReader(IAsyncResult asyncResult)
    {
        try
        {
            SqlDataReader dataReader = new SqlDataReader(
                _command.EndExecuteReader(asyncResult), 
                this, 
                _owner,
                _closeConnection);
  
            return dataReader;
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public IAsyncResult BeginExecuteNonQuery(AsyncCallback callback, object stateObject)
    {
        try
        {
            return _command.BeginExecuteNonQuery(callback,stateObject);
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public int EndExecuteNonQuery(IAsyncResult asyncResult)
    {
        try
        {
            return _command.EndExecuteNonQuery(asyncResult);
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public IAsyncResult BeginExecuteXmlReader(AsyncCallback callback, object stateObject)
    {
        try
        {
            return _command.BeginExecuteXmlReader(callback, stateObject);
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public System.Xml.XmlReader EndExecuteXmlReader(IAsyncResult asyncResult)
    {
        try
        {
            return _command.EndExecuteXmlReader(asyncResult);
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public void Cancel()
    {
        _command.Cancel();
    }

    public System.Xml.XmlReader ExecuteXmlReader()
    {
        try
        {
            return _command.ExecuteXmlReader();
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }

    public override string ToString()
    {
        return CommandText;
    }

    #endregion

    #region Service funcs

    /// <summary>
    /// TableDirect becomes Text on the inner command. Notification setup has a fixed order: the
    /// owner's Dependency wins, then the Notification's inner dependency, and otherwise the client
    /// notification request is assigned when it differs.
    /// </summary>
    private void Init(Devart.Data.SqlServer.SqlCommand cmd)
    {
        _owner = cmd;
        _command = this.CreateCommand(true);
        _command.CommandText = cmd.Sql;
        _command.CommandType = cmd.CommandType == CommandType.TableDirect ? CommandType.Text : cmd.CommandType;
        _command.CommandTimeout = cmd.CommandTimeout; 
        System.Data.Sql.SqlNotificationRequest sqlNotifReq = null;

        _command.NotificationAutoEnlist = cmd.NotificationAutoEnlist;
        SqlDependency dependency = cmd.Dependency;
        if (dependency != null)
        {
            dependency.AttachToNative(_command);
        }
        else if (cmd.Notification != null)
        {
            SqlDependency innerDependency = cmd.Notification.InnerDependency;
            if (innerDependency != null)
            {
                innerDependency.AttachToNative(_command);
            }
            else
            {
                sqlNotifReq = cmd.Notification.ToClientRequest();
                if (sqlNotifReq != _command.Notification)
                    _command.Notification = sqlNotifReq;
            }
        }

        // Statement-completed events reach the owner only when it asks for them.
        if (cmd.ShouldSubscribeToStatementComplete)
            _command.StatementCompleted += new StatementCompletedEventHandler(cmd.RaiseStatementCompleted);       
        
    }

    /// <summary>
    /// The owner's transaction is copied only when keepConnection is true; the connection itself is
    /// assigned later, in Prepare.
    /// </summary>
    internal System.Data.SqlClient.SqlCommand CreateCommand(bool keepConnection)
    {
        System.Data.SqlClient.SqlCommand origCmd = new System.Data.SqlClient.SqlCommand();
        if (keepConnection && _owner.Transaction != null)
            origCmd.Transaction = _owner.Transaction.InnerTransaction;
        return origCmd;
    }

    /// <summary>
    /// Output values are copied back only for stored procedures that have non-input parameters. The
    /// connection is closed only on request and only if the owner has one.
    /// </summary>
    internal void Release(bool closeConnection)
    {
        if (IsStoredProcedure())
            _owner.CopyOutputValues(this);
        if ((_owner.Connection != null) && (closeConnection))
            _owner.Connection.Close();
    }

    /// <summary>
    /// True only for a StoredProcedure command with at least one Output, InputOutput or ReturnValue
    /// parameter; a StoredProcedure with only Input parameters gives false.
    /// </summary>
    private bool IsStoredProcedure()
    {
        bool isProcedure = _command.CommandType == CommandType.StoredProcedure;
        if (isProcedure)
        {
            isProcedure = false;
            foreach (SqlParameter param in _command.Parameters)
            {
                isProcedure = isProcedure || (param.Direction != ParameterDirection.Input);
            }
            return isProcedure;
        }
        return false;
    }

    #endregion

    #region Properties

    internal System.Data.SqlClient.SqlCommand GetInnerCommand()
    {
        return _command;
    }

    protected internal Devart.Data.SqlServer.SqlCommand GetSourceCommand()
    {
        return _owner;
    }

    public bool IsPrepared
    {
        get
        {
            return _isPrepared;
        }
    }

    public virtual string CommandText
    {
        get
        {
            return _command.CommandText;
        }
    }

    public SqlParameterCollection ParameterCollection
    {
        get
        {
            return _command.Parameters;
        }
    }                

    public virtual bool ShouldTrackInConnection
    {
        get
        {
            return false;
        }
    }

    #endregion
}

/// <summary>
/// When prepared, fills the source command's parameters from the server, but only if ParameterCheck
/// was set.
/// </summary>
internal class DeriveParametersStatement : PreparedStatement
{
    private bool _parameterCheck;

    public DeriveParametersStatement(Devart.Data.SqlServer.SqlCommand cmd)
        : base(cmd)
    {
        // Read once here, so later changes to the command's ParameterCheck are not seen.
        _parameterCheck = cmd.ParameterCheck;
    }

    protected override void OnPrepare()
    {
        try
        {
            if (_parameterCheck)
                Devart.Data.SqlServer.SqlCommandBuilder.DeriveParameters(GetSourceCommand());
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            throw SqlException.Wrap(ex);
        }
    }
}

internal class PageModeStatement : PreparedStatement
{
    /// <summary>
    /// Server cursor handle returned by the open query; it is used by every fetch and by the close.
    /// </summary>
    private int _handle;
    private int _rowId;
    private int _rowsCount;        
    
    public PageModeStatement(Devart.Data.SqlServer.SqlCommand cmd, int rid, int rows)
        : base(cmd)
    {
        // The fetch position is one more than the value given; for example, rid 0 fetches from row
        // 1.
        _rowId = rid + 1;
        _rowsCount = rows;
    }
    /// <summary>
    /// Base cleanup runs only when disposing is true; both base callers pass true.
    /// </summary>
    public override void ReleaseResources(bool disposing)
    {
        if (disposing)
            base.ReleaseResources(disposing);
    }

    /// <summary>
    /// Runs the cursor-open batch with output parameters and reads the handle. It then turns the
    /// inner command into the fetch query with its three input parameters, restoring the original
    /// command type.
    /// </summary>
    protected override void OnPrepare()
    {
        // Checked on the source command, because the inner command would only ever run a text
        // batch here.
        if (GetSourceCommand().CommandType == CommandType.StoredProcedure)
            throw new ArgumentException("CommandType.StoredProcedure is not supported in page mode.");

        CommandType cmdType = GetInnerCommand().CommandType;

        GetInnerCommand().CommandText = GetOpenCursorQuery();

        AddParamsForCursorEmulation(GetInnerCommand().Parameters);

        // One server error number becomes InvalidPageStatementException wrapping the original; any
        // other failure is rethrown unchanged.
        try
        {
            ExecuteNonQuery();
        }
        catch (Exception exception1)
        {
            SqlException sqlException = exception1 as SqlException;

            if ((sqlException != null) && (sqlException.Number == 16938))
                throw new Devart.Data.SqlServer.InvalidPageStatementException(
                    ResourceMessages.GetString("SqlCommand_NotPageModeStatement"), 
                    sqlException);

            throw;
        }
        
        SqlParameter _hndParam = this.ParameterCollection["@handler"];
        Utils.CheckArgumentNull(_hndParam, "handle");

        _handle = 0;
        // A null or zero handle means no cursor was opened, which is reported as a statement
        // unusable in page mode.
        if ((_hndParam.Value == null) || ((int)_hndParam.Value == 0))
        {
            throw new Devart.Data.SqlServer.InvalidPageStatementException(
                ResourceMessages.GetString("SqlCommand_NotPageModeStatement"));
        }
        _handle = (int)_hndParam.Value;

        this.GetInnerCommand().Parameters.Clear();
        this.GetInnerCommand().CommandText = GetFetchCursorQuery();
        this.AddParamsForPageMode(this.GetInnerCommand().Parameters);
        this.GetInnerCommand().CommandType = cmdType;
    }        

    /// <summary>
    /// Replaces the fetch setup with a close call that takes the saved handle as its only
    /// parameter.
    /// </summary>
    protected override void OnUnprepare()
    {
        this.GetInnerCommand().Parameters.Clear();
        SqlParameter prm = new SqlParameter("@handle", SqlDbType.Int);            
        prm.Value = _handle;
        this.GetInnerCommand().Parameters.Add(prm);

        //must be cet before executing query 
        this.GetInnerCommand().CommandType = CommandType.Text;
        this.GetInnerCommand().CommandText = GetCloseCursorQuery();
        this.ExecuteNonQuery();
        
    }

    /// <summary>
    /// Keeps the first three parameters, the handle, row position and row count that the fetch
    /// needs, and removes any added after them.
    /// </summary>
    public override void ClearParameters()
    {
        while (ParameterCollection.Count > 3)
            ParameterCollection.RemoveAt(3);
    }

#region Emulated methods       

    /// <summary>
    /// Output parameters that receive the cursor handle and row count from the open batch.
    /// </summary>
    private static void AddParamsForCursorEmulation(SqlParameterCollection parameters)
    {
        SqlParameter param = new SqlParameter("@handler", SqlDbType.Int);
        param.Direction = ParameterDirection.Output;
        parameters.Add(param);
 
        param = new SqlParameter("@rowCount", SqlDbType.Int);
        param.Direction = ParameterDirection.Output;
        parameters.Add(param);
    }

    /// <summary>
    /// Inputs for the fetch query, added in the order it names them.
    /// </summary>
    private void AddParamsForPageMode(SqlParameterCollection parameters)
    {
        SqlParameter param = new SqlParameter("@handler", SqlDbType.Int);
        param.Value = _handle;
        parameters.Add(param);

        param = new SqlParameter("@rowid", SqlDbType.Int);
        param.Value = _rowId;
        parameters.Add(param);

        param = new SqlParameter("@rowcount", SqlDbType.Int);
        param.Value = _rowsCount;
        parameters.Add(param);
    }

    private string GetOpenCursorQuery()
    {            
        StringBuilder sb;
        sb = new StringBuilder(100);
        // use FAST_FORWARD
        sb.Append("declare @handle int, @rows int\r\n                 exec sp_cursoropen @handle OUT,");
        sb.Append("N\'" + this.GetCommandText() + "\'");
        sb.Append(",1, 1, @rows OUT;\r\n                 select @handler=@handle; select @rowCount=@rows");
        return sb.ToString();
    }

    private string GetCommandText()
    {
        string strCmd = base.CommandText;
        if (GetSourceCommand().Parameters.Count > 0)
        {
            QuoteRule[] strSymArray = 
                new QuoteRule[2] {
                    new QuoteRule('\'', '\'', "''"),
                    new QuoteRule('\"', '\"', "\\\"")
                };
            ParameterReplacer sqlTemplate = new ParameterReplacer(new char[] { '@' }, strSymArray);
            sqlTemplate.Init(strCmd);
            
            foreach (Devart.Data.SqlServer.SqlParameter prm in GetSourceCommand().Parameters)
            {
                string paramName = prm.ParameterName;
                paramName = paramName.Length > 1 ? paramName.Substring(1) : paramName;
                ReplaceToken param = sqlTemplate.GetParameter(paramName);
                if (param != null)
                    param.SetValue(GetParamText(prm));
            }
            strCmd = sqlTemplate.ToString();
        }
        strCmd = strCmd.Replace("\'", "\'\'");
        return strCmd;
    }        

    /// <summary>
    /// Null becomes NULL, a byte array becomes hex, and other binary values become a quoted string.
    /// NChar, NText, NVarChar and Xml get an N prefix, numbers use invariant formatting, and dates
    /// are quoted in the invariant "G" pattern. Any other SqlType throws.
    /// </summary>
    private string GetParamText(Devart.Data.SqlServer.SqlParameter prm)
    {
        object value = prm.Value;
        if (Utils.IsNull(value))
            return "NULL";
        switch (prm.SqlType)
        {
            case SqlType.Binary:
            case SqlType.VarBinary:
                byte[] bytes = value as byte[];
                if (bytes != null)
                    return GetBinaryText(bytes);
                string binaryAsString = Convert.ToString(value);
                binaryAsString = binaryAsString.Replace("\'", "\'\'");
                return "\'" + binaryAsString + "\'";
            case SqlType.Char:
            case SqlType.VarChar:
            case SqlType.Text:
            case SqlType.Xml:
            case SqlType.Variant:
            case SqlType.NChar:
            case SqlType.NText:
            case SqlType.NVarChar:                    
            case SqlType.UniqueIdentifier:
                string valueAsString = Convert.ToString(value);
                valueAsString = valueAsString.Replace("\'", "\'\'");
                return (prm.SqlType == SqlType.NChar || prm.SqlType == SqlType.NText || prm.SqlType == SqlType.NVarChar || prm.SqlType == SqlType.Xml ? "N\'" : "\'") + valueAsString + "\'";
            case SqlType.Bit:
            case SqlType.SmallInt:
            case SqlType.Int:
            case SqlType.BigInt:
            case SqlType.TinyInt:
            case SqlType.Decimal:
            case SqlType.Float:
            case SqlType.Real:
            case SqlType.Money:
            case SqlType.SmallMoney:                
                return GetNumericText(prm.SqlType, value);
            case SqlType.DateTime:
                return "\'" + Convert.ToDateTime(value).ToString("G", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) + "\'";
            case SqlType.SmallDateTime:
                // The invariant "G" pattern keeps both the date and the time of day.
                return "\'" + Convert.ToDateTime(value).ToString("G", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat) + "\'";                
        }            
        throw new ArgumentException(String.Format("SqlType.{0} is not supported as a parameter in page mode.",
            prm.SqlType));
    }

    /// <summary>
    /// Bit becomes 1 or 0, and Float and Real use round-trip "R" formatting. Everything else goes
    /// through decimal; for example, 1.50m gives "1.50" and an int 42 gives "42".
    /// </summary>
    private static string GetNumericText(SqlType type, object value)
    {
        IFormatProvider format = System.Globalization.CultureInfo.InvariantCulture.NumberFormat;
        switch (type)
        {
            case SqlType.Bit:
                return Convert.ToBoolean(value, format) ? "1" : "0";
            case SqlType.Float:
            case SqlType.Real:
                return Convert.ToDouble(value, format).ToString("R", format);
        }
        return Convert.ToDecimal(value, format).ToString(format);
    }

    /// <summary>
    /// Two uppercase hex digits per byte after "0x"; {10, 255} gives "0x0AFF", and an empty array
    /// gives just "0x".
    /// </summary>
    private static string GetBinaryText(byte[] bytes)
    {
        StringBuilder sb = new StringBuilder(2 + bytes.Length * 2);
        sb.Append("0x");
        foreach (byte b in bytes)
            sb.Append(b.ToString("X2", System.Globalization.CultureInfo.InvariantCulture));
        return sb.ToString();
    }

    /// <summary>
    /// Parameter names here must match those added by AddParamsForPageMode.
    /// </summary>
    private static string GetFetchCursorQuery()
    {
        return "exec sp_cursorfetch @handler, 16, @rowid, @rowcount;";
    }

    private static string GetCloseCursorQuery()
    {
        return "exec sp_cursorclose @handle";
    }
#endregion
    #region Properties
    /// <summary>
    /// Tracked, so Prepare registers the statement with the connection and Unprepare removes it.
    /// </summary>
    public override bool ShouldTrackInConnection
    {
        get
        {
            return true;
        }
    }

    #endregion
}
