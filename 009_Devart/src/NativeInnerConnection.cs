/*
 * Wraps a System.Data.SqlClient.SqlConnection as an inner connection that sits behind a proxy
 * SqlConnection. The constructor copies the options, strips the keywords the native client is not
 * given, and opens the native connection at once. Native info messages and Closed state changes
 * are passed on to the proxy. Info messages that arrive while no proxy is attached are buffered in
 * _warnings until FlushInfoMessages replays them. Closing may run sp_reset_connection, and the
 * doom check reads private SqlClient fields by reflection.
 */
using Devart.Common;
internal class NativeInnerConnection : ConnectionBase
{
	/// <summary>
	/// The native connection; the state, database, version and statistics members all read it
	/// directly.
	/// </summary>
	private System.Data.SqlClient.SqlConnection _connection;
	/// <summary>
	/// Created lazily by ResetConnection and reused on later closes; disposed and set to null in
	/// DisposeResources.
	/// </summary>
	private System.Data.SqlClient.SqlCommand _resetConnectionCommand;
	/// <summary>
	/// Held so that the same delegate that was added to StateChange can later be removed.
	/// </summary>
	private System.Data.StateChangeEventHandler _stateChangeHandler;
	private string _toString;
	private string _serverVersion = "";
	/// <summary>
	/// Prepared statements that are unprepared on dispose; GetTrackedObjects hands out this list
	/// itself rather than a copy.
	/// </summary>
	private System.Collections.ArrayList _trackedObjects = new System.Collections.ArrayList();
	/// <summary>
	/// Info messages that arrived while no proxy was attached, kept in arrival order.
	/// </summary>
	private System.Collections.ArrayList _warnings = new System.Collections.ArrayList();

	/// <summary>
	/// The handler is assigned before RegisterConnectionEventHandlers runs, so that method
	/// subscribes this same delegate and does not create a new one.
	/// </summary>
	private NativeInnerConnection ()
	{
		_connection = new System.Data.SqlClient.SqlConnection();
		_connection.InfoMessage += new System.Data.SqlClient.SqlInfoMessageEventHandler(OnInfoMessage);
		_stateChangeHandler += new System.Data.StateChangeEventHandler(OnStateChange);
		RegisterConnectionEventHandlers();
		_resetConnectionCommand = null;
	}

	/// <summary>
	/// The caller's options object is stored unchanged, and only the copy options1 is edited, so
	/// removing keywords never alters the stored options. If the cast fails, the exception is
	/// caught and rethrown as SqlException like any other failure.
	/// </summary>
	public NativeInnerConnection(DbConnectionOptions connectionOptions) : this()
	{
		try
		{
			EnumConverter options = (EnumConverter)connectionOptions;
			_connectionOptions = options;
			if (options.ApplicationName == "dotConnect for SQL Server")
				options.ApplicationName = options.ApplicationName;
			_toString = connectionOptions.ToString();
			EnumConverter options1 = new EnumConverter(options);
			// When pooling is requested, the native string loses Min Pool Size and Max Pool Size
			// and gets Pooling set to false. For example, "Pooling=true;Max Pool Size=50" reaches
			// SqlClient with pooling off and no pool size.
			if (options.Pooling)
			{
				options1.ExcludeKeyWord("Min Pool Size");
				options1.ExcludeKeyWord("Max Pool Size");
				options1.Pooling = false;
			}
			// Transaction Scope Local is removed and Enlist is forced to false, so SqlClient does
			// not enlist this connection automatically.
			if (options1.TransactionScopeLocal)
			{
				options1.ExcludeKeyWord("Transaction Scope Local");
				options1.SetKeyword("Enlist", "false");
			}
			if (options1.ValidateConnection)
				options1.ExcludeKeyWord("Validate Connection");
			// Default Command Timeout is removed unconditionally; Validate Connection and
			// Initialization Command are removed only when they are set.
			options1.ExcludeKeyWord("Default Command Timeout");
			if (!string.IsNullOrEmpty(options1.InitializationCommand))
				options1.ExcludeKeyWord("Initialization Command");
			_connection.ConnectionString = options1.ToString();
			// The connection opens during construction, so an instance that constructs without
			// throwing is open.
			OpenNativeConnection();
		}
		catch (System.Exception e)
		{
			// Every failure here, whether from the cast, the options or the open, surfaces as
			// SqlException with the original exception as its inner exception.
			throw new Devart.Data.SqlServer.SqlException(e.Message, e);
		}
	}

	/// <summary>
	/// Does nothing while no proxy is attached.
	/// </summary>
	public override void ReleaseConnection()
	{
		if ((Devart.Common.DbConnectionBase)ProxyConnection == null)
			return;
		base.ReleaseConnection();
	}

#region DisposeConnection_Members
	/// <summary>
	/// Tracked statements are unprepared first, while the native connection can still be open.
	/// Handlers are then detached so that closing does not call OnStateChange, and after that the
	/// reset command is disposed. Failures during unprepare and during command disposal are
	/// swallowed. A SqlClient exception from Dispose or Close is wrapped and thrown, which skips
	/// ReleaseConnection and the After trace.
	/// </summary>
	protected override void DisposeResources(bool disposing)
	{
		if (_connectionProxy != null)
		{
			Devart.Data.SqlServer.SqlMonitor.TraceDisconnect(Devart.SytaTor.Data.MonitorTracePoint.Before, this);
		}
		try
		{
			try
			{
				foreach (PreparedStatement el in GetTrackedObjects())
				{
					el.Unprepare();
				}
			}
			catch
			{
			}
			RemoveConnectionEventHandlers();
			try
			{
				if (_resetConnectionCommand != null)
				{
					_resetConnectionCommand.Dispose();
					_resetConnectionCommand = null;
				}
			}
			catch
			{
			}
			if (disposing)
				_connection.Dispose();
			else
				_connection.Close();
		}
		catch(System.Data.SqlClient.SqlException e)
		{
			throw Devart.Data.SqlServer.SqlException.Wrap(e);
		}
		ReleaseConnection();
		if (_connectionProxy != null)
		{
			Devart.Data.SqlServer.SqlMonitor.TraceDisconnect(Devart.SytaTor.Data.MonitorTracePoint.After, this);
		}
	}
#endregion

	public override void ChangeDatabase(string databaseName)
	{
		try
		{
			_connection.ChangeDatabase(databaseName);
		}
		catch(System.Data.SqlClient.SqlException e)
		{
			throw Devart.Data.SqlServer.SqlException.Wrap(e);
		}
	}

#region BeginTransaction_Members
	public override System.Data.Common.DbTransaction BeginDbTransaction(System.Data.IsolationLevel il)
	{
		try
		{
			return _connection.BeginTransaction(il);
		}
		catch (System.Data.SqlClient.SqlException e)
		{
			throw Devart.Data.SqlServer.SqlException.Wrap(e);
		}
	}

	public System.Data.Common.DbTransaction BeginNamedTransaction(System.Data.IsolationLevel il, string transactionName)
	{
		try
		{
			return _connection.BeginTransaction(il, transactionName);
		}
		catch (System.Data.SqlClient.SqlException e)
		{
			throw Devart.Data.SqlServer.SqlException.Wrap(e);
		}
	}
#endregion

	/// <summary>
	/// sp_reset_connection runs only when ConnectionReset is on, InnerTransactionList is non-null
	/// and IsResettable is false. Any failure, including one from tracing, is ignored, so a reset
	/// problem never makes a close fail.
	/// </summary>
	private void ResetConnection()
	{
		if (GetConnectionOptions().ConnectionReset && InnerTransactionList != null && !IsResettable)
		{
			try
			{
				if (_resetConnectionCommand == null)
				{
					_resetConnectionCommand = new System.Data.SqlClient.SqlCommand("sp_reset_connection", _connection);
					_resetConnectionCommand.CommandType = System.Data.CommandType.StoredProcedure;
				}
				Devart.Data.SqlServer.SqlMonitor.TraceExecute(Devart.SytaTor.Data.MonitorTracePoint.Before, _resetConnectionCommand, _resetConnectionCommand.CommandText, -1);
				_resetConnectionCommand.ExecuteNonQuery();
				Devart.Data.SqlServer.SqlMonitor.TraceExecute(Devart.SytaTor.Data.MonitorTracePoint.After, _resetConnectionCommand, _resetConnectionCommand.CommandText, -1);
			}
			catch
			{
			}
		}
	}

#region CloseConnection_Members
	protected override void CloseConnection()
	{
		base.CloseConnection();
		// The reset runs after the base close logic.
		ResetConnection();
	}

	protected override void ClearState()
	{
	}
#endregion

	/// <summary>
	/// The tran argument is not used. The connection is doomed when SqlClient already marks it
	/// doomed or when it is still enlisted in a transaction.
	/// </summary>
	protected override void ReleaseIfDoomed(object tran)
	{
		if (CheckIfConnectionIsBrokenBeforeDoom(_connection) || IsConnectionEnlisted(_connection))
		{
			DoomConnection();
		}
	}

#region CheckIfConnectionIsBrokenBeforeDoom
	/// <summary>
	/// Reads SqlConnection's private _innerConnection and walks its type hierarchy, most derived
	/// type first, looking for a non-public IsConnectionDoomed property. The first type that
	/// declares the property supplies the answer. If the member is absent or any reflection step
	/// throws, the result is false.
	/// </summary>
	private static bool CheckIfConnectionIsBrokenBeforeDoom(System.Data.SqlClient.SqlConnection nativeConnection)
	{
		try
		{
			System.Reflection.FieldInfo innerConnectionDescriptor = typeof(System.Data.SqlClient.SqlConnection).GetField("_innerConnection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
			object innerConnection = innerConnectionDescriptor.GetValue(nativeConnection);
			foreach (System.Type t in EnumerateTypeHierarchy(innerConnection.GetType()))
			{
				System.Reflection.PropertyInfo propertyDescriptor = t.GetProperty("IsConnectionDoomed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
				if (propertyDescriptor != null)
					return (bool)propertyDescriptor.GetValue(innerConnection, null);
			}
		}
		catch
		{
		}
		return false;
	}
#endregion

#region IsConnectionEnlisted
	/// <summary>
	/// Checks each level of the hierarchy. If _isEnlistedInTransaction exists and is true, the
	/// result is true. Otherwise, if _enlistedTransaction exists, the result is whether it is
	/// non-null. A level with only a false _isEnlistedInTransaction moves on to the base type.
	/// Reflection failures give false.
	/// </summary>
	private static bool IsConnectionEnlisted(System.Data.SqlClient.SqlConnection nativeConnection)
	{
		try
		{
			System.Reflection.FieldInfo innerConnectionDescriptor = typeof(System.Data.SqlClient.SqlConnection).GetField("_innerConnection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
			object innerConnection = innerConnectionDescriptor.GetValue(nativeConnection);
			foreach (System.Type t in EnumerateTypeHierarchy(innerConnection.GetType()))
			{
				System.Reflection.FieldInfo transactionDescriptor = t.GetField("_enlistedTransaction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
				System.Reflection.FieldInfo isEnlistedInTransaction = t.GetField("_isEnlistedInTransaction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
				if ((isEnlistedInTransaction != null) && ((bool)isEnlistedInTransaction.GetValue(innerConnection)))
					return true;
				else if (transactionDescriptor != null)
					return transactionDescriptor.GetValue(innerConnection) != null;
			}
		}
		catch
		{
		}
		return false;
	}
#endregion

	/// <summary>
	/// Yields the given type and then each base type, ending with System.Object.
	/// </summary>
	private static System.Collections.Generic.IEnumerable<System.Type> EnumerateTypeHierarchy(System.Type type)
	{
		System.Type currentType = type;
		while (currentType != null)
		{
			yield return currentType;
			currentType = currentType.BaseType;
		}
	}

#region Open_Members
	protected override void OpenConnection()
	{
		Devart.Data.SqlServer.SqlConnection proxy = null;
		// The proxy is read only when one is attached, because ConnectionProxy throws when there
		// is none.
		if (ProxyConnection != null)
		{
			proxy = this.ConnectionProxy;
		}
		// An open failure is reported to the proxy, traced and re-thrown, so base.OpenConnection
		// does not run.
		if (CurrentState == System.Data.ConnectionState.Closed)
		{
			// The native open is attempted only from Closed; any other state goes straight to
			// base.OpenConnection.
			try
			{
				OpenNativeConnection();
			}
			catch (System.Exception e)
			{
				if (proxy != null)
				{
					proxy.RaiseConnectionError(e);
					proxy.HandleZombiedTransaction();
				}
				Devart.Data.SqlServer.SqlMonitor.TraceError(e, this);
				throw;
			}
		}
		base.OpenConnection();
	}

	private void LoadServerVersion()
	{
		_serverVersion = _connection.ServerVersion;
	}

#region OpenConnection_Members
	/// <summary>
	/// ServerVersion is read right after Open, since SqlClient only provides it on an open
	/// connection. The cached copy stays readable after close. On failure, an attached proxy
	/// receives the wrapped exception before the new SqlException is thrown.
	/// </summary>
	private void OpenNativeConnection()
	{
		try
		{
			_connection.Open();
			LoadServerVersion();
		}
		catch(System.Exception e)
		{
			System.Exception dbException = Devart.Data.SqlServer.SqlException.Wrap(e);
			if (ProxyConnection != null)
			{
				((Devart.Data.SqlServer.SqlConnection)ProxyConnection).RaiseConnectionError(dbException);
				((Devart.Data.SqlServer.SqlConnection)ProxyConnection).HandleZombiedTransaction();
			}
			throw new Devart.Data.SqlServer.SqlException(e.Message, e);
		}
	}
#endregion
#endregion

	/// <summary>
	/// Needs an attached proxy, because ConnectionProxy throws before anything is cleared. Buffered
	/// messages are raised in arrival order, and then the buffer is emptied.
	/// </summary>
	internal void FlushInfoMessages()
	{
		Devart.Data.SqlServer.SqlConnection proxy = ConnectionProxy;
		foreach (Devart.Data.SqlServer.SqlInfoMessageEventArgs dotConnectMsg in _warnings)
		{
			proxy.RaiseInfoMessage(proxy, dotConnectMsg);
		}
		_warnings.Clear();
	}

#region Error_Members

	/// <summary>
	/// Each SqlClient error is copied field by field into a provider error. The message is raised
	/// immediately if a proxy is attached and buffered otherwise.
	/// </summary>
	private void OnInfoMessage(object sender, System.Data.SqlClient.SqlInfoMessageEventArgs e)
	{
		Devart.Data.SqlServer.SqlErrorCollection nativeErrorCollection = new Devart.Data.SqlServer.SqlErrorCollection();
		foreach(System.Data.SqlClient.SqlError dbError in e.Errors)
		{
			Devart.Data.SqlServer.SqlError nativeError = new Devart.Data.SqlServer.SqlError(dbError.Class, dbError.LineNumber, dbError.Message, dbError.Procedure, dbError.Number, dbError.Server, dbError.Source, dbError.State);
			nativeErrorCollection.AddError(nativeError);
		}
		Devart.Data.SqlServer.SqlInfoMessageEventArgs dotConnectMsg = new Devart.Data.SqlServer.SqlInfoMessageEventArgs(e.Message, nativeErrorCollection, "Devart dotConnect for SQL Server");
		object proxy = ProxyConnection;
		if (proxy != null)
		{
			Devart.Data.SqlServer.SqlConnection proxy1 = (Devart.Data.SqlServer.SqlConnection)proxy;
			proxy1.RaiseInfoMessage(proxy1, dotConnectMsg);
		}
		else
		{
			_warnings.Add(dotConnectMsg);
		}
	}

	/// <summary>
	/// Only transitions to Closed are passed on, and they close the proxy as well. A bare throw is
	/// used when Wrap returned the same exception, which keeps the original stack trace.
	/// </summary>
	private void OnStateChange(object sender, System.Data.StateChangeEventArgs stateChangeEventArgs)
	{
		try
		{
			if (stateChangeEventArgs.CurrentState == System.Data.ConnectionState.Closed)
				ConnectionProxy.Close();
		}
		catch (System.Exception e)
		{
			System.Exception dbException = Devart.Data.SqlServer.SqlException.Wrap(e);
			Devart.Data.SqlServer.SqlMonitor.TraceError(dbException, this);
			ConnectionProxy.RaiseConnectionError(dbException);
			ConnectionProxy.HandleZombiedTransaction();
			if (dbException != e)
				throw dbException;
			else
				throw;
		}
	}
#endregion

	/// <summary>
	/// Creates a delegate only if none exists, so the constructor's delegate is the one that gets
	/// subscribed.
	/// </summary>
	private void RegisterConnectionEventHandlers()
	{
		if (_stateChangeHandler == null)
			_stateChangeHandler = new System.Data.StateChangeEventHandler(OnStateChange);
		_connection.StateChange += _stateChangeHandler;
	}

	private void RemoveConnectionEventHandlers()
	{
		if (_stateChangeHandler != null)
			_connection.StateChange -= _stateChangeHandler;
	}

	/// <summary>
	/// Throws InvalidOperationException when no proxy is attached; code that can run without a
	/// proxy tests ProxyConnection instead.
	/// </summary>
	private Devart.Data.SqlServer.SqlConnection ConnectionProxy
	{
		get
		{
			Devart.Data.SqlServer.SqlConnection proxy = (Devart.Data.SqlServer.SqlConnection)ProxyConnection;
			if (proxy == null)
				throw new System.InvalidOperationException(ResourceMessages.GetString("InternalConnectionWithoutProxy"));
			return proxy;
		}
	}

#region InternalGetters
	/// <summary>
	/// True only when both Enlist and Transaction Scope Local are set, and in that case
	/// ResetConnection skips sp_reset_connection.
	/// </summary>
	protected override bool IsResettable
	{
		get
		{
			return GetConnectionOptions().Enlist && GetConnectionOptions().TransactionScopeLocal;
		}
	}

	public override string CachedServerVersion
	{
		get
		{
			// Holds the value from the last successful open, and an empty string before any open
			// has succeeded.
			return _serverVersion;
		}
	}

	public override string ServerVersionString
	{
		get
		{
			return CachedServerVersion;
		}
	}

	public override System.Data.ConnectionState CurrentState
	{
		get
		{
			return _connection.State;
		}
	}

	public string CurrentDatabase
	{
		get
		{
			return _connection.Database;
		}
	}

	public bool StatisticsEnabled
	{
		get
		{
			return _connection.StatisticsEnabled;
		}
	}

	public void SetStatisticsEnabled(bool value)
	{
		_connection.StatisticsEnabled = value;
	}

	public bool FireInfoOnUserErrors
	{
		get
		{
			return _connection.FireInfoMessageEventOnUserErrors;
		}
	}

	public void SetFireInfoOnUserErrors(bool value)
	{
		_connection.FireInfoMessageEventOnUserErrors = value;
	}

	internal System.Data.SqlClient.SqlConnection ProviderConnection
	{
		get
		{
			return _connection;
		}
	}

	internal System.Collections.ArrayList GetTrackedObjects()
	{
		// Callers add to and read the live list, which DisposeResources later iterates.
		return _trackedObjects;
	}
	
	protected EnumConverter GetConnectionOptions()
	{
		return (EnumConverter)ConnectionOptions;
	}
#endregion
}
