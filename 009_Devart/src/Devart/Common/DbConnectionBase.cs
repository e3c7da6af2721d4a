/*
 * Lends a connection its physical link: Open takes a ConnectionBase from the ConnectionPoolFactory
 * and Close hands it back, so State is Open exactly while that link is held. While open, the
 * connection tracks its commands and readers by weak reference; Close closes those readers and
 * calls ConnectionClosing on those commands before releasing the link. When an operation fails,
 * the caller passes the error to DoLocalFailoverEvent. It filters by the LocalFailover flag,
 * IsConnectionLostError and the transaction state, then raises ConnectionLost. If a handler asks
 * for a retry, the connection is reopened through Reconnect, which is Close followed by Open. Both
 * public events live in the component's Events list, keyed by private static objects.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Devart.Common
{
  public interface ILocalFailoverManager
  {
    /// <summary>
    /// Returns a scope that counts as one use until it is disposed, so callers should wrap the
    /// guarded work in a using block.
    /// </summary>
    IDisposable StartUse();
    IDisposable StartUse(bool inTransaction);
    RetryMode DoLocalFailoverEvent(DbConnectionBase connection, ConnectionLostCause cause, RetryMode retryMode, Exception exception);
  }

  /// <summary>
  /// Decides what happens when an operation of a connection fails: with LocalFailover on and a lost
  /// connection outside a transaction, ConnectionLost handlers may ask for a retry, and the
  /// connection is reopened before it.
  /// </summary>
  internal class LocalFailoverManager : ILocalFailoverManager
  {
    /// <summary>
    /// Each scope adds one to its owner's useCount when created and removes one on its first
    /// Dispose; clearing owner makes later Dispose calls do nothing, so two open scopes give 2 and
    /// disposing one of them twice leaves 1.
    /// </summary>
    private class UseScope : IDisposable
    {
      private LocalFailoverManager owner;

      public UseScope(LocalFailoverManager owner)
      {
        this.owner = owner;
        owner.useCount++;
      }

      public void Dispose()
      {
        if (owner != null)
          owner.useCount--;
        owner = null;
      }
    }

    /// <summary>
    /// Number of UseScope objects created by this manager that have not yet been disposed.
    /// </summary>
    private int useCount;

    public IDisposable StartUse()
    {
      return new UseScope(this);
    }

    public IDisposable StartUse(bool inTransaction)
    {
      return new UseScope(this);
    }

    /// <summary>
    /// Returns NoRetry at once unless failover is on and the subclass recognises the error as a
    /// lost connection, so ConnectionLost handlers only ever see such errors. The retryMode
    /// argument seeds the event arguments, and the value returned is whatever the handlers leave in
    /// e.RetryMode.
    /// </summary>
    public RetryMode DoLocalFailoverEvent(DbConnectionBase connection, ConnectionLostCause cause, RetryMode retryMode, Exception exception)
    {
      if (!connection.LocalFailover || !connection.IsLostConnection(exception))
        return RetryMode.NoRetry;
      // Reconnecting closes the connection that carries an open transaction, so inside a
      // transaction only a TransactionError cause is passed on to the handlers.
      if (connection.InTransaction() && cause != ConnectionLostCause.TransactionError)
        return RetryMode.NoRetry;
      ConnectionLostEventArgs e = new ConnectionLostEventArgs(exception, cause, retryMode);
      connection.RaiseConnectionLost(e);
      if (e.RetryMode == RetryMode.NoRetry)
        return RetryMode.NoRetry;
      // The reconnect happens before the retry mode is returned, so the caller's retry runs on a
      // newly opened physical connection.
      connection.ReconnectAfterLoss();
      return e.RetryMode;
    }
  }

  /// <summary>
  /// A command registered with its connection; it is unprepared when the connection closes.
  /// </summary>
  internal class CommandReference : WeakReference
  {
    /// <summary>
    /// Held weakly so that registering a command does not keep it alive; Close skips entries whose
    /// command has been collected.
    /// </summary>
    public CommandReference(DbCommandBase command) : base(command)
    {
    }
  }

  /// <summary>
  /// Connection that takes its physical connection from a ConnectionPoolFactory on Open and gives it
  /// back on Close.
  /// </summary>
  public abstract class DbConnectionBase : DbConnection
  {
    /// <summary>
    /// Keys for the Events list; each is matched by object identity, so these instances must stay
    /// unique per event.
    /// </summary>
    private static readonly object ErrorEvent = new object();
    private static readonly object ConnectionLostEvent = new object();

    private readonly ConnectionPoolFactory factory;
    private string connectionString = string.Empty;
    private DbConnectionOptions connectionOptions;
    private ConnectionBase innerConnection;
    private readonly LocalFailoverManager failoverManager = new LocalFailoverManager();
    private bool localFailover;
    private string name = string.Empty;
    private object owner;
    /// <summary>
    /// Close enumerates this list as CommandReference, so every entry added through
    /// AddWeakReference must be one; access is locked in the add and remove methods.
    /// </summary>
    private readonly ArrayList references = new ArrayList();
    /// <summary>
    /// Weak references to readers opened on this connection; cleared on each Close.
    /// </summary>
    private readonly ArrayList readers = new ArrayList();

    internal DbConnectionBase(ConnectionPoolFactory factory)
    {
      this.factory = factory;
    }

    /// <summary>
    /// Copies the connection string, which the setter parses again into new options, and the
    /// failover flag; it does not copy the open state, Name or Owner, and the new connection starts
    /// closed so the setter's check passes.
    /// </summary>
    protected DbConnectionBase(DbConnectionBase connection) : this(connection.factory)
    {
      ConnectionString = connection.ConnectionString;
      localFailover = connection.localFailover;
    }

    internal ConnectionPoolFactory ConnectionFactory
    {
      get { return factory; }
    }

    internal DbConnectionOptions ConnectionOptions
    {
      get { return connectionOptions; }
      set { connectionOptions = value; }
    }

    internal ConnectionBase InnerConnection
    {
      get { return innerConnection; }
    }

    internal ILocalFailoverManager LocalFailoverManager
    {
      get { return failoverManager; }
    }

    public override string ConnectionString
    {
      get { return connectionString; }
      set
      {
        // Options are built before any field changes, so a string that fails to parse leaves the
        // previous string and options in place; a null or empty value leaves options null, and
        // Open then throws.
        if (State != ConnectionState.Closed)
          throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
        DbConnectionOptions options = Utils.IsEmpty(value) ? null : factory.CreateOptions(value);
        connectionString = value ?? string.Empty;
        connectionOptions = options;
      }
    }

    public override string Database
    {
      get { return DatabaseInternal; }
    }

    public override string DataSource
    {
      get { return DataSourceInternal; }
    }

    protected virtual string DataSourceInternal
    {
      get { return string.Empty; }
      set { }
    }

    protected virtual string DatabaseInternal
    {
      get { return string.Empty; }
      set { }
    }

    public override int ConnectionTimeout
    {
      get { return ConnectionTimeoutInternal; }
    }

    protected virtual int ConnectionTimeoutInternal
    {
      get { return 15; }
      set { }
    }

    public override ConnectionState State
    {
      // Only Open or Closed is ever reported; it depends solely on whether a physical connection
      // is held.
      get { return innerConnection == null ? ConnectionState.Closed : ConnectionState.Open; }
    }

    protected ConnectionState ConnectionStateInternal
    {
      get { return State; }
      // Maps Open and Closed to Open() and Close(); any other state value is ignored.
      set
      {
        if (value == ConnectionState.Open)
          Open();
        else if (value == ConnectionState.Closed)
          Close();
      }
    }

    public bool LocalFailover
    {
      get { return localFailover; }
      set { localFailover = value; }
    }

    public string Name
    {
      get { return name; }
      set { name = value ?? string.Empty; }
    }

    public object Owner
    {
      get { return owner; }
      set { owner = value; }
    }

    public override void Open()
    {
      // Opening an open connection does nothing and raises no StateChange.
      if (innerConnection != null)
        return;
      if (connectionOptions == null)
        throw new InvalidOperationException(ResourceMessages.GetString("InvalidConnectionString"));
      innerConnection = factory.GetConnection(this);
      // Raised after innerConnection is set, so StateChange handlers already see State as Open.
      OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
    }

    /// <summary>
    /// Readers are closed and registered commands unprepared before the physical connection goes
    /// back to the pool.
    /// </summary>
    public override void Close()
    {
      ConnectionBase inner = innerConnection;
      if (inner == null)
        return;
      // Iterates a copy so that calls made during the loop, such as RemoveCommand from a closing
      // command, can edit the lists without breaking enumeration; collected or already closed
      // readers are skipped.
      foreach (WeakReference reference in (ArrayList)readers.Clone())
      {
        DbDataReader reader = reference.Target as DbDataReader;
        if (reader != null && !reader.IsClosed)
          reader.Close();
      }
      readers.Clear();
      foreach (CommandReference reference in (ArrayList)references.Clone())
      {
        DbCommandBase command = reference.Target as DbCommandBase;
        if (command != null)
          command.ConnectionClosing();
      }
      // The connection itself stands for the active transaction when one exists, otherwise null is
      // passed to ReleaseConnection.
      object transaction = InTransaction() ? (object)this : null;
      // Cleared before release so State reads Closed during release and StateChange, and a
      // repeated Close returns early.
      innerConnection = null;
      factory.ReleaseConnection(inner, transaction);
      OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
    }

    protected override void Dispose(bool disposing)
    {
      // Close runs only on explicit disposal, not when called from a finalizer with disposing
      // false.
      if (disposing)
        Close();
      base.Dispose(disposing);
    }

    protected override DbCommand CreateDbCommand()
    {
      // The command comes from the provider factory and is bound to this connection before it is
      // returned.
      DbCommand command = factory.ProviderFactory.CreateCommand();
      command.Connection = this;
      return command;
    }

    protected override DbProviderFactory DbProviderFactory
    {
      get { return factory.ProviderFactory; }
    }

    internal void AddWeakReference(WeakReference reference, int tag)
    {
      lock (references)
        references.Add(reference);
    }

    internal void RemoveWeakReference(WeakReference reference)
    {
      lock (references)
        references.Remove(reference);
    }

    internal void RemoveCommand(DbCommandBase command)
    {
      // Walks backwards so RemoveAt does not shift entries not yet checked; every entry pointing
      // at the command is removed, duplicates included.
      lock (references)
        for (int i = references.Count - 1; i >= 0; i--)
          if (((WeakReference)references[i]).Target == command)
            references.RemoveAt(i);
    }

    internal void AddDataReader(DbDataReader reader)
    {
      readers.Add(new WeakReference(reader));
    }

    /// <summary>
    /// Closing first closes open readers, unprepares commands and raises StateChange twice, Open to
    /// Closed and then back.
    /// </summary>
    protected virtual void Reconnect()
    {
      Close();
      Open();
    }

    protected virtual void DoErrorEvent(Exception ex)
    {
    }

    /// <summary>
    /// With this default, local failover never retries unless a subclass recognises lost-connection
    /// errors.
    /// </summary>
    protected virtual bool IsConnectionLostError(Exception e)
    {
      return false;
    }

    protected internal virtual bool InTransaction()
    {
      return false;
    }

    internal bool IsLostConnection(Exception e)
    {
      return IsConnectionLostError(e);
    }

    internal void ReconnectAfterLoss()
    {
      Reconnect();
    }

    /// <summary>
    /// DoLocalFailoverEvent reads e.RetryMode after this returns, so handlers ask for a retry by
    /// setting it.
    /// </summary>
    internal void RaiseConnectionLost(ConnectionLostEventArgs e)
    {
      ConnectionLostEventHandler handler = (ConnectionLostEventHandler)Events[ConnectionLostEvent];
      if (handler != null)
        handler(this, e);
    }

    /// <summary>
    /// The sender given is passed through unchanged rather than replaced by this connection; only
    /// the exception reaches the event arguments.
    /// </summary>
    protected void DoConnectionErrorEvent(object sender, int errorCode, Exception ex)
    {
      DbConnectionErrorEventHandler handler = (DbConnectionErrorEventHandler)Events[ErrorEvent];
      if (handler != null)
        handler(sender, new DbConnectionErrorEventArgs(ex));
    }

    protected virtual void OnTransactionStateChanging(TransactionAction action)
    {
    }

    protected virtual void OnTransactionStateChanged(TransactionAction action)
    {
    }

    /// <summary>
    /// Forwards a transaction's state events to the virtual hooks so subclasses can react to commit
    /// or rollback.
    /// </summary>
    internal void Transaction_StateChanging(object sender, TransactionStateEventArgs e)
    {
      OnTransactionStateChanging(e.Action);
    }

    internal void Transaction_StateChanged(object sender, TransactionStateEventArgs e)
    {
      OnTransactionStateChanged(e.Action);
    }

    public event DbConnectionErrorEventHandler Error
    {
      add { Events.AddHandler(ErrorEvent, value); }
      remove { Events.RemoveHandler(ErrorEvent, value); }
    }

    public event ConnectionLostEventHandler ConnectionLost
    {
      add { Events.AddHandler(ConnectionLostEvent, value); }
      remove { Events.RemoveHandler(ConnectionLostEvent, value); }
    }
  }
}
