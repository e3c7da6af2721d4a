/*
 * A SQL Server connection class that wraps a System.Data.SqlClient connection drawn from a shared
 * pool manager, exposes connection-string settings as typed properties, and builds commands and
 * transactions on the inner connection. Setters that change a login setting close the connection
 * and rebuild the connection string with SqlConnectionStringBuilder. Open, ChangeDatabase and
 * BeginTransaction pass failures through SqlException.Wrap, and the last two also pass them to the
 * local failover manager, which decides whether to retry. The statistics and info-message flags
 * live in fields, so they can be set before opening; they are applied on Open, or at once when the
 * connection is already open. The current transaction is kept in one field, which
 * BeginDbTransaction sets and ClearTransaction empties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security;
using System.Text;
using System.Threading;
using Devart.Common;

namespace Devart.Data.SqlServer
{
	#region SqlConnection

	[ResourceKey("DbConnection_Description")]
	public class SqlConnection : DbConnectionBase, IDbConnection, ICloneable
	{
		#region Constructors & Destructor

		/// <summary>
		/// Every instance built this way hands the same ConnectionPoolManager singleton to the
		/// base, so all of them draw from one set of pools.
		/// </summary>
		public SqlConnection() : base(ConnectionPoolManager.Instance)
		{
		}

		public SqlConnection(string connectionString) : this()
		{
			// Goes through the overridden ConnectionString setter, which skips the base assignment
			// when the value is unchanged.
			this.ConnectionString = connectionString;
		}

		/// <summary>
		/// Used by Clone; the source connection is handed to the base constructor.
		/// </summary>
		internal SqlConnection(SqlConnection connection): base(connection)
		{  }
		#endregion

		#region Static

		public static void ClearAllPools()
		{
			ConnectionPoolManager.Instance.ClearAllPools();
		}

		public static void ClearPool(SqlConnection connection)
		{
			ConnectionPoolManager.Instance.ClearPool(connection);
		}

		public static void ChangePassword(string connectionString, string newPassword)
		{
            // Delegates straight to SqlClient's static method, so no pooled instance or open
            // connection is involved.
            System.Data.SqlClient.SqlConnection.ChangePassword(connectionString, newPassword);
		}
		#endregion

		#region Properties

        public static bool ColumnEncryptionQueryMetadataCacheEnabled
        {
            get
            {
                // The property is found by name through reflection. If the loaded SqlClient has no
                // such public static property, GetProperty returns null, the getter returns false
                // and the setter does nothing.
                var pi =typeof(System.Data.SqlClient.SqlConnection).GetProperty("ColumnEncryptionQueryMetadataCacheEnabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if(pi != null)
                    return (bool)pi.GetValue(null, null);
                return false;
            }
            set
            {
                var pi = typeof(System.Data.SqlClient.SqlConnection).GetProperty("ColumnEncryptionQueryMetadataCacheEnabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if (pi != null)
                    pi.SetValue(null, value, null);
            }
        }

        public static TimeSpan ColumnEncryptionKeyCacheTtl
        {
            get
            {
                // Same reflection lookup as above; TimeSpan.Zero is returned when the property is
                // absent.
                var pi = typeof(System.Data.SqlClient.SqlConnection).GetProperty("ColumnEncryptionKeyCacheTtl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if (pi != null)
                    return (TimeSpan)pi.GetValue(null, null);
                return TimeSpan.Zero;
            }
            set
            {
                var pi =typeof(System.Data.SqlClient.SqlConnection).GetProperty("ColumnEncryptionKeyCacheTtl", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if(pi != null)
                    pi.SetValue(null, value, null);
            }
        }

        #endregion

        #region Methods
		
		public override void Open()
		{
			try
			{
				base.Open();
				
				// Each flag is pushed only when it differs from the inner connection's value,
				// which avoids a redundant call on every open.
				if (SqlInnerConnection.StatisticsEnabled != _enabled)
					SqlInnerConnection.SetStatisticsEnabled(_enabled);

				if (SqlInnerConnection.FireInfoOnUserErrors != _fireInfoMessageEventOnUserErrors)
					SqlInnerConnection.SetFireInfoOnUserErrors(_fireInfoMessageEventOnUserErrors);

				// Runs after both flags have been applied to the inner connection.
				SqlInnerConnection.FlushInfoMessages();
			}
			catch (SqlException ex)
			{
				// Order on failure: the connection-error event is raised first, then rollback
				// notifications fire for a zombied transaction, then the error is traced. A bare
				// throw rethrows the original SqlException with its stack intact.
				RaiseConnectionError(ex);
				HandleZombiedTransaction();
				SqlMonitor.TraceError(ex, this);
				throw;
			}
		}
        
		System.Data.IDbCommand IDbConnection.CreateCommand()
		{
			return CreateDbCommand();
		}

		public SqlCommand CreateCommand()
		{
			return (SqlCommand)CreateDbCommand();
		}

		protected override System.Data.Common.DbCommand CreateDbCommand()
		{
			SqlCommand command = (SqlCommand)base.CreateDbCommand();
			// When there are no options, the command keeps the timeout it got from the base
			// factory.
			EnumConverter options = ConnectionOptions;

			if (options != null)
				command.CommandTimeout = options.DefaultCommandTimeout;

			return command;

		}

		public override void ChangeDatabase(string databaseName)
		{
			// Throws InvalidOperationException unless State is Open, so a closed connection never
			// reaches the failover logic.
			CheckOpen();

			// The disposable scope from StartUse ends even when the switch throws or recurses.
			using (LocalFailoverManager.StartUse())
			{
			    try
			    {
			        InnerConnection.ChangeDatabase(databaseName);
			        // Options are updated only after the inner switch succeeds, so a failed switch
			        // leaves Database in the options unchanged.
			        ConnectionOptions.Database = databaseName;
			    }
			    catch (Exception ex)
			    {
			        Exception sqlEx = SqlException.Wrap(ex);
			        // NoRetry is the default handed to the failover manager, and the cause is
			        // reported as a connection error.
			        RetryMode retryMode = LocalFailoverManager.DoLocalFailoverEvent(this, ConnectionLostCause.ConnectionError,
			            RetryMode.NoRetry, sqlEx);
			        
			        // Any mode other than NoRetry repeats the switch on the reopened connection.
			        if (retryMode == RetryMode.NoRetry)
			        {
			            // Wrap may return the same instance; when it does, a bare throw keeps the
			            // original stack, otherwise the wrapped exception is thrown.
			            if (sqlEx != ex)
			                throw sqlEx;
			            throw;
			        }
			        ChangeDatabase(databaseName);
			    }
			}
		}

		IDbTransaction IDbConnection.BeginTransaction()
		{
			return BeginTransaction();
		}

		IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il)
		{
			return BeginTransaction(il);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// The base BeginTransaction ends here; a null name selects the unnamed transaction
			// path below.
			return BeginDbTransaction(isolationLevel, null);
		}
		
		private SqlTransaction BeginDbTransaction(IsolationLevel isolationLevel, string transactionName)
		{		  	  
			try
			{
				CheckOpen();
				
				NativeInnerConnection innerConnection = InnerConnection as NativeInnerConnection;
				// The connection is open but not backed by a native inner connection, so no
				// transaction can be started.
				if(innerConnection == null)
					throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));

                IDbTransaction nativeTransaction = null;
                if (transactionName == null)
                    nativeTransaction = innerConnection.BeginDbTransaction(isolationLevel);
                else
                    nativeTransaction = innerConnection.BeginNamedTransaction(isolationLevel, transactionName);
                Utils.CheckArgumentNull(nativeTransaction, "nativeTransaction");

				// Changing handlers run while the field still holds the previous transaction;
				// Changed handlers see the new one.
				OnTransactionStateChanging(TransactionAction.BeginTransaction);
				this.sqlTransaction = new SqlTransaction(this, nativeTransaction);
				OnTransactionStateChanged(TransactionAction.BeginTransaction);

				// The transaction's own state events are hooked only after the begin notifications
				// have been raised.
				this.sqlTransaction.StateChanging += Transaction_StateChanging;
				this.sqlTransaction.StateChanged += Transaction_StateChanged;
				
				return this.sqlTransaction;
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				// Only SqlClient exceptions are wrapped; other exception types propagate
				// unchanged.
				throw SqlException.Wrap(ex);
			}
		}

		public SqlTransaction BeginTransaction()
		{
			return BeginTransaction(IsolationLevel.ReadCommitted);
		}

		public SqlTransaction BeginTransaction(IsolationLevel il)
		{
			SqlTransaction sqlTransaction;
			// The loop repeats the begin until it succeeds or the failover manager returns
			// NoRetry; how many times it runs is decided entirely by DoLocalFailoverEvent.
			using (LocalFailoverManager.StartUse(true))
			{
			    while (true)
			    {
			        try
			        {
			            // base.BeginTransaction ends in BeginDbTransaction(il), so the transaction
			            // started here is unnamed.
			            sqlTransaction = (SqlTransaction) base.BeginTransaction(il);
			            break;
			        }
			        catch (Exception ex)
			        {
			            Exception sqlEx = SqlException.Wrap(ex);
			            // TransactionError is passed as both the cause and the default mode, in
			            // contrast to ChangeDatabase, which defaults to NoRetry.
			            RetryMode retryMode = LocalFailoverManager.DoLocalFailoverEvent(this, ConnectionLostCause.TransactionError,
			                RetryMode.TransactionError, sqlEx);
			            
			            if (retryMode == RetryMode.NoRetry)
			            {
			                if (sqlEx != ex)
			                    throw sqlEx;
			                throw;
			            }
			        }
			    }
			}
			return sqlTransaction;
		}

		public SqlTransaction BeginTransaction(string transactionName) 
		{
			// A null name is rejected because null would select the unnamed path. Named
			// transactions call BeginDbTransaction directly and skip the failover retry loop.
			Utils.CheckArgumentNull(transactionName, "transactionName");
			return BeginDbTransaction(IsolationLevel.ReadCommitted, transactionName);
		}

		public SqlTransaction BeginTransaction(IsolationLevel il, string transactionName)
		{
			Utils.CheckArgumentNull(transactionName, "transactionName");
			return BeginDbTransaction(il, transactionName);
		}

		internal void RaiseInfoMessage(object sender, SqlInfoMessageEventArgs e)
		{
			// The stored handler is invoked with the active command as sender instead of the
			// sender argument, so the sender is null when no command is active.
			SqlInfoMessageEventHandler handler = (SqlInfoMessageEventHandler)Events[InfoMessageEvent];
			if (handler != null)
				handler(activeCommand, e);
		}

		internal void ClearTransaction(SqlTransaction t)
		{
			// Clears only when the same instance is passed, so a finishing older transaction
			// cannot clear a newer one.
			if(this.sqlTransaction == t)
				this.sqlTransaction = null;
		}

		private void CheckOpen()
		{
			if (State != ConnectionState.Open)
				throw new InvalidOperationException(ResourceMessages.GetString("ConnMustOpen"));
		}


		private void SetConnProperty(string key, object value)
		{
			// The current Password from ConnectionOptions is re-inserted before the key is
			// applied, so the rebuilt string carries it whatever the parsed string held. For
			// example, setting UserId to "app" parses the string, writes Password, writes "User
			// Id" and assigns the result back through the ConnectionString setter.
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnectionString);
			builder["Password"] = Password;
			builder[key] = value;
			ConnectionString = builder.ConnectionString;
		}
		#endregion

		#region ICloneable
		object ICloneable.Clone()
		{
			return Clone();
		}

		public SqlConnection Clone()
		{
			// The copy goes through the internal copy constructor, not through the connection
			// string.
			return new SqlConnection(this);
		}
		#endregion

		#region Public Properties
		[DefaultValue("")]
		[Category("Login")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ResourceKey("DbConnection_User")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string UserId
		{
			get
			{
				// Returns an empty string until a connection string has produced options.
				if (ConnectionOptions == null)
					return "";

				return ConnectionOptions.UserId;
			}
			set
			{
				// Assigning the current value leaves the connection open; any other value closes
				// it before the connection string is rebuilt.
				if (value != this.UserId)
				{
					Close();
					SetConnProperty("User Id", value);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Login")]
		[ResourceKey("DbConnection_Password")]
		[PasswordPropertyText(true)]
		[DefaultValue("")]
		public string Password
		{
			get
			{
				if (ConnectionOptions == null)
					return "";

				return ConnectionOptions.Password;
			}
			set
			{
				// Same rule as UserId: only a changed password closes the connection and rewrites
				// the string.
				if (value != this.Password)
				{
					Close();
					SetConnProperty("Password", value);
				}
			}
		}

		[Category("Login")]
		[ResourceKey("SqlConnection_DataSource")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Browsable(true)]
		[Editor("Devart.Data.SqlServer.Design.SqlConnectionDataSourceEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MergableProperty(false)]
		[DefaultValue("")]
		public string DataSource
		{
			get { return DataSourceInternal; }
			set { DataSourceInternal = value; }
		}

		protected override string DataSourceInternal
		{
			get
			{
				if (ConnectionOptions == null)
					return "";

				return ConnectionOptions.DataSource;
			}
			set
			{
				// The comparison reads DataSource, which returns this same getter's value.
				if (value != DataSource)
				{
					Close();
					SetConnProperty("Data Source", value);
				}
			}
		}

		[Category("Login")]
		[DefaultValue("")]
		[Browsable(true)]
		[Editor("Devart.Data.SqlServer.Design.SqlConnectionDatabaseEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[MergableProperty(false)]
		[ResourceKey("SqlConnection_InitialCatalog")]
		public string Database
		{
			get { return DatabaseInternal; }
			set { DatabaseInternal = value; }
		}

		protected override string DatabaseInternal
		{
			get
			{
				// While a native inner connection exists, Database reports that connection's
				// current database, not the configured Initial Catalog, so it reflects
				// ChangeDatabase.
				if (InnerConnection is NativeInnerConnection)
					return ((NativeInnerConnection)InnerConnection).CurrentDatabase;

				if (ConnectionOptions == null)
					return "";

				return ConnectionOptions.Database;
			}
			set
			{
				// The comparison is against the live value, so setting Database to the configured
				// catalog after ChangeDatabase moved elsewhere still closes and rewrites.
				if (value != DatabaseInternal)
				{
					Close();
					SetConnProperty("Initial Catalog", value);
				}
			}
		}

		[Browsable(false)]
		public override int ConnectionTimeout
		{
			get { return base.ConnectionTimeout; }
		}

		protected override int ConnectionTimeoutInternal
		{
			get
			{
				// Falls back to 15 seconds when no options exist yet.
				if (ConnectionOptions != null)
					return ConnectionOptions.ConnectionTimeout;
				else
					return 15;
			}
		}

		[Category("Data")]
		[DefaultValue("")]
		[MergableProperty(false)]
		[Editor("Devart.Data.SqlServer.Design.SqlConnectionStringEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[ResourceKey("Connection_ConnectionString")]
		public override string ConnectionString
		{
			get { return base.ConnectionString; }
			set
			{
				// An unchanged string never reaches the base setter.
				if (ConnectionString != value)
					base.ConnectionString = value;
			}
		}

		[DefaultValue(ConnectionState.Closed)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[ResourceKey("DbConnection_State")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Initialization")]
		[Editor("Devart.Common.Design.ConnectionStateEditor, Devart.CF.UniDirect", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public ConnectionState State
		{
			get { return base.State; }
			set
			{
				// Only a different state is forwarded to the base ConnectionStateInternal;
				// assigning the current state does nothing.
				if (value != base.State)
					base.ConnectionStateInternal = value;
			}
		}

		[ResourceKey("DbConnection_ServerVersion")]
		public override string ServerVersion
		{
			// Read straight from the inner connection, with no null check of its own.
			get { return InnerConnection.ServerVersionString; }
		}

		[Category("Login")]
		[ResourceKey("SqlConnectionString_WorkstationID")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string WorkstationId
		{
			get
			{
				if (ConnectionOptions == null)
					return "";

				return ConnectionOptions.WorkstationId;
			}
			set
			{
				if (value != this.WorkstationId)
				{
					Close();
					SetConnProperty("Workstation Id", value);
				}
			}
		}

		[Category("Data")]
		[ResourceKey("SqlConnection_StatisticsEnabled")]
		[DefaultValue(false)]
		public bool StatisticsEnabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				// The flag is stored first, so it survives while closed and is applied by Open;
				// when already open it is pushed to the inner connection at once.
				this._enabled = value;
				if (State == ConnectionState.Open)
					SqlInnerConnection.SetStatisticsEnabled(this._enabled);
			}
		}

		[Category("Data")]
		[ResourceKey("SqlConnection_FireEventInfoOnUserErrors")]
		[DefaultValue(false)]
		public bool FireInfoMessageEventOnUserErrors
		{
			get
			{
				return this._fireInfoMessageEventOnUserErrors;
			}
			set
			{
				// Same pattern as StatisticsEnabled: the field always holds the wanted value, and
				// it is pushed now only if the connection is open.
				this._fireInfoMessageEventOnUserErrors = value;
				if (State == ConnectionState.Open)
					SqlInnerConnection.SetFireInfoOnUserErrors(this._fireInfoMessageEventOnUserErrors);
			}
		}
		[Category("Initialization")]
		[ResourceKey("SqlConnection_LocalFailover")]
		[DefaultValue(false)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public new bool LocalFailover
		{
			get
			{
			    return base.LocalFailover;
			}
			set
			{
			    base.LocalFailover = value;
			}
		}
	    
		#region protected

        protected override void Reconnect()
        {
            // The native inner connection is doomed before Close, then the connection is closed
            // and reopened.
            if (InnerConnection is NativeInnerConnection)
                ((NativeInnerConnection)InnerConnection).DoomConnection();

            Close();
            Open();
        }
        
        protected override void DoErrorEvent(Exception ex)
		{
			// Same order as the Open failure path: error event first, then zombied-transaction
			// handling.
			RaiseConnectionError(ex);
			HandleZombiedTransaction();            
		}

		protected override bool IsConnectionLostError(Exception e)
		{
			SqlException sqlException = e as SqlException;
			// Only a SqlException flagged fatal counts as a lost connection; any other exception
			// type yields false.
			if (sqlException != null && sqlException.IsFatalError)
				return true;
			return false;
		}
		#endregion

		#region internal
		protected internal override bool InTransaction()
		{
			// True whenever a transaction is held in the field, until ClearTransaction removes it.
			return this.sqlTransaction != null;
		}

		internal void HandleZombiedTransaction()
		{
			// Raises only the Rollback notifications; no rollback call is made on the transaction
			// itself.
			if (this.TransactionInternal != null && this.TransactionInternal.IsZombied)
			{
				OnTransactionStateChanging(TransactionAction.Rollback);
				OnTransactionStateChanged(TransactionAction.Rollback);
			}
		}

		internal void RaiseConnectionError(Exception ex)
		{
			SqlException sqlExeption = ex as SqlException;
			// Non-SqlException errors are reported with code -1; SqlExceptions report their
			// Number.
			int errorCode = -1;
			
			if (sqlExeption != null)
				errorCode = sqlExeption.Number;
			
			DoConnectionErrorEvent(this, errorCode, ex);
		}
		#endregion
		#endregion

		#region Public Events

		#region InfoMessage
		[Category("Data")]
		[ResourceKey("DbConnection_InfoMessage")]
		[DefaultValue(false)]
		public event SqlInfoMessageEventHandler InfoMessage
		{
			// Handlers are stored in the Events list under a private key, where RaiseInfoMessage
			// looks them up.
			add { Events.AddHandler(InfoMessageEvent, value); }
			remove { Events.RemoveHandler(InfoMessageEvent, value); }
		}
		#endregion

		#region ConnectionLost
		[ResourceKey("SqlConnection_ConnectionLost")]
		public new event ConnectionLostEventHandler ConnectionLost
		{
			add { base.ConnectionLost += value; }
			remove { base.ConnectionLost -= value; }
		}
		#endregion
		#endregion

		#region Internal Properties
		internal DbTransaction Transaction
		{
			get
			{
				// Throws when no transaction has been started, unlike TransactionInternal, which
				// returns null.
				if (TransactionInternal == null)
					throw new InvalidOperationException(ResourceMessages.GetString("TransactionMustBeStarted"));
				return TransactionInternal;
			}
		}


		internal SqlTransaction TransactionInternal
		{
			get { return this.sqlTransaction; }
		}

		internal new EnumConverter ConnectionOptions
		{
			get { return (EnumConverter)base.ConnectionOptions; }
			set { base.ConnectionOptions = value; }
		}
		#endregion

		#region Public Properties
		public System.Data.SqlClient.SqlConnection NativeConnection
		{
			// Throws through SqlInnerConnection when the inner connection is not native.
			get { return this.SqlInnerConnection.ProviderConnection; }
		}
		internal NativeInnerConnection SqlInnerConnection
		{
			get
			{
				if(!(this.InnerConnection is NativeInnerConnection))
					throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));
				return (NativeInnerConnection)this.InnerConnection;
			}
		}

		internal SqlCommand ActiveCommand
		{
			get
			{
				return activeCommand;
			}
			set
			{
				// The setter takes the lock while the getter reads without it.
				lock (commandSyncRoot)
				{
					activeCommand = value;
				}
			}
		}

		[DefaultValue("")]
		[Browsable(false)]
		public new string Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new object Owner
		{
			get { return base.Owner; }
			set { base.Owner = value; }
		}
		#endregion
		#region Private Fields
		/// <summary>
		/// Identity-only key for the InfoMessage handler in the Events list.
		/// </summary>
		private static readonly object InfoMessageEvent = new object();

		/// <summary>
		/// Static, so every connection instance shares this one lock object.
		/// </summary>
		private static object commandSyncRoot = new object();

		private SqlTransaction sqlTransaction;
		private SqlCommand activeCommand;
		/// <summary>
		/// Wanted statistics setting, applied to the inner connection by Open and by the
		/// StatisticsEnabled setter.
		/// </summary>
		private bool _enabled = false;
		private bool _fireInfoMessageEventOnUserErrors;


		#endregion
	}
	#endregion

}
