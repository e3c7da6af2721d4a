/*
 * Pools physical database connections by connection string. GetConnection asks for a
 * ConnectionInfo. When it gets one, it pops idle connections of that string until CanUseConnection
 * accepts one, or creates a new one, then tags it with the pool key, attaches the owner as proxy
 * and opens it. ReleaseConnection closes the connection and pushes it back while the pool exists,
 * has room and still accepts it; otherwise the connection is disposed. The pool table is shared
 * state locked on itself, and the clear methods drop pools and dispose their idle connections
 * after leaving the lock.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Devart.Common
{
  /// <summary>
  /// The transaction step reported through TransactionStateEventArgs.
  /// </summary>
  public enum TransactionAction
  {
    BeginTransaction,
    Commit,
    Rollback
  }

  public class TransactionStateEventArgs : EventArgs
  {
    private TransactionAction action;

    /// <summary>
    /// The action is fixed at construction and only read afterwards.
    /// </summary>
    public TransactionStateEventArgs(TransactionAction action)
    {
      this.action = action;
    }

    public TransactionAction Action
    {
      get { return action; }
    }
  }

  public delegate void TransactionStateEventHandler(object sender, TransactionStateEventArgs e);

  /// <summary>
  /// Pool settings of one connection string; null from GetConnectionInfo means no pooling.
  /// </summary>
  internal class ConnectionInfo
  {
    private bool validateConnection;
    private int minPoolSize;
    private int maxPoolSize;
    private int connectionTimeout;
    private int connectionLifetime;
    private bool transactionScopeLocal;
    private bool pooling;

    /// <summary>
    /// Values are stored as given; there is no range check here.
    /// </summary>
    public ConnectionInfo(bool validateConnection, int minPoolSize, int maxPoolSize, int connectionTimeout, int connectionLifetime, bool transactionScopeLocal, bool pooling)
    {
      this.validateConnection = validateConnection;
      this.minPoolSize = minPoolSize;
      this.maxPoolSize = maxPoolSize;
      this.connectionTimeout = connectionTimeout;
      this.connectionLifetime = connectionLifetime;
      this.transactionScopeLocal = transactionScopeLocal;
      this.pooling = pooling;
    }

    /// <summary>
    /// The factory stops pushing idle connections once this many are stacked; with 0, nothing is
    /// ever pooled.
    /// </summary>
    public int MaxPoolSize
    {
      get { return maxPoolSize; }
    }

    /// <summary>
    /// In seconds. A value of 0 or less turns off the age check in CanUseConnection.
    /// </summary>
    public int ConnectionLifetime
    {
      get { return connectionLifetime; }
    }

    public bool Pooling
    {
      get { return pooling; }
    }
  }

  /// <summary>
  /// What a pool remembers about the server behind its connections.
  /// </summary>
  internal class ConnectionKey
  {
  }

  internal class ConnectionStringInfo : ConnectionKey
  {
    private string cachedServerVersion;
    private string serverVersion;

    /// <summary>
    /// Both strings are stored as given; only ServerVersion can be read back.
    /// </summary>
    public ConnectionStringInfo(string cachedServerVersion, string serverVersion)
    {
      this.cachedServerVersion = cachedServerVersion;
      this.serverVersion = serverVersion;
    }

    public string ServerVersion
    {
      get { return serverVersion; }
    }
  }

  /// <summary>
  /// A physical connection; while a DbConnectionBase uses it, that connection is its proxy.
  /// </summary>
  internal abstract class ConnectionBase : IDisposable
  {
    /// <summary>
    /// Set by AttachProxy to the owning DbConnectionBase and cleared by ReleaseConnection before
    /// the connection goes onto the idle stack.
    /// </summary>
    protected object _connectionProxy;
    protected DbConnectionOptions _connectionOptions;
    private ArrayList innerTransactionList = new ArrayList();
    /// <summary>
    /// Nothing here resets the flag, and the base CanUseConnection rejects a doomed connection, so
    /// the factory disposes it instead of pooling it.
    /// </summary>
    private bool doomed;
    private bool disposed;
    /// <summary>
    /// Creation time in UTC, compared with ConnectionLifetime in CanUseConnection so that local
    /// clock shifts do not change a connection's age.
    /// </summary>
    private readonly DateTime created = DateTime.UtcNow;

    public object ProxyConnection
    {
      get { return _connectionProxy; }
    }

    internal void AttachProxy(DbConnectionBase proxy)
    {
      _connectionProxy = proxy;
    }

    public DbConnectionOptions ConnectionOptions
    {
      get { return _connectionOptions; }
    }

    protected ArrayList InnerTransactionList
    {
      get { return innerTransactionList; }
    }

    internal bool IsDoomed
    {
      get { return doomed; }
    }

    /// <summary>
    /// The connection string of the pool the connection belongs to. FindPool returns null for a
    /// null key, so a connection that GetConnection never tagged is disposed on release.
    /// </summary>
    internal string PoolKey;

    internal DateTime Created
    {
      get { return created; }
    }

    public void DoomConnection()
    {
      doomed = true;
    }

    public virtual void ReleaseConnection()
    {
      // The base version only drops the proxy reference; it does not close the physical
      // connection.
      _connectionProxy = null;
    }

    public virtual void ChangeDatabase(string databaseName)
    {
      throw new NotSupportedException();
    }

    public virtual DbTransaction BeginDbTransaction(IsolationLevel il)
    {
      throw new NotSupportedException();
    }

    protected virtual void OpenConnection()
    {
    }

    protected virtual void CloseConnection()
    {
      // The base close step only clears per-use state; Close runs it before ReleaseIfDoomed.
      ClearState();
    }

    protected virtual void ClearState()
    {
    }

    protected virtual void ReleaseIfDoomed(object tran)
    {
    }

    protected virtual bool IsResettable
    {
      get { return false; }
    }

    public virtual string CachedServerVersion
    {
      get { return string.Empty; }
    }

    public virtual string ServerVersionString
    {
      get { return string.Empty; }
    }

    public virtual ConnectionState CurrentState
    {
      get { return ConnectionState.Closed; }
    }

    internal void Open()
    {
      // GetConnection calls this for reused connections too, which CanUseConnection has already
      // seen open, so OpenConnection has to accept a connection that is already open.
      OpenConnection();
    }

    /// <summary>
    /// Called when the proxy closes: the state is cleared and a doomed connection is marked.
    /// </summary>
    internal void Close(object transaction)
    {
      // The order matters: state is cleared first, then the transaction is handed to
      // ReleaseIfDoomed.
      CloseConnection();
      ReleaseIfDoomed(transaction);
    }

    protected virtual void DisposeResources(bool disposing)
    {
    }

    public void Dispose()
    {
      // The flag makes a second call a no-op, so DisposeResources runs once even when both a pool
      // clear and a release reach the same connection.
      if (disposed)
        return;
      disposed = true;
      DisposeResources(true);
    }
  }

  /// <summary>
  /// Creates physical connections and keeps closed ones per connection string for reuse.
  /// </summary>
  internal abstract class ConnectionPoolFactory
  {
    /// <summary>
    /// One per connection string: a LIFO stack of idle connections, the settings taken when the
    /// pool was made, and the server key set by the first newly created connection.
    /// </summary>
    private class Pool
    {
      public readonly Stack Idle = new Stack();
      public ConnectionInfo Info;
      public ConnectionKey Key;
    }

    /// <summary>
    /// Maps connection string to Pool; every read and write of the table happens under a lock on
    /// the table itself.
    /// </summary>
    private readonly Hashtable pools = new Hashtable();
    private bool monitorTracingLite;
    private DbMonitor monitor;
    private DbProviderFactory providerFactory;

    protected virtual ConnectionBase CreateConnectionWrapper(DbConnectionOptions connectionOptions, object ownerConnection, DbConnectionBase wrapperConnection)
    {
      throw new NotSupportedException();
    }

    protected virtual DbConnectionOptions CreateCommandWrapper(string connectionString, DbConnectionOptions baseOptions)
    {
      return new DbConnectionOptions(connectionString, null, true);
    }

    protected virtual ConnectionInfo GetConnectionInfo(DbConnectionOptions connectionOptions)
    {
      return null;
    }

    protected virtual ConnectionKey CreateConnectionStringInfo(ConnectionBase connection)
    {
      return new ConnectionKey();
    }

    /// <summary>
    /// A connection is reused only while it is open, not doomed and within its lifetime.
    /// </summary>
    protected internal virtual bool CanUseConnection(ConnectionBase connection)
    {
      // A doomed or closed connection is rejected before any pool lookup.
      if (connection.IsDoomed || connection.CurrentState != ConnectionState.Open)
        return false;
      Pool pool = FindPool(connection.PoolKey);
      // Age check with lifetime 60: a connection created 75 seconds ago is rejected and one
      // created 30 seconds ago is kept. Without a pool or a positive lifetime, age is ignored.
      if (pool != null && pool.Info != null && pool.Info.ConnectionLifetime > 0)
        return (DateTime.UtcNow - connection.Created).TotalSeconds < pool.Info.ConnectionLifetime;
      return true;
    }

    internal virtual DbMonitor Monitor
    {
      get { return monitor; }
      set { monitor = value; }
    }

    public virtual DbProviderFactory ProviderFactory
    {
      get { return providerFactory; }
      set { providerFactory = value; }
    }

    public bool MonitorTracingLite
    {
      get { return monitorTracingLite; }
      set { monitorTracingLite = value; }
    }

    internal DbConnectionOptions CreateOptions(string connectionString)
    {
      return CreateCommandWrapper(connectionString, null);
    }

    private Pool FindPool(string key)
    {
      if (key == null)
        return null;
      lock (pools)
        return (Pool)pools[key];
    }

    internal ConnectionBase GetConnection(DbConnectionBase owner)
    {
      DbConnectionOptions options = owner.ConnectionOptions;
      // A null result bypasses pooling: no pool is made, and each call creates a fresh connection.
      ConnectionInfo info = GetConnectionInfo(options);
      ConnectionBase connection = null;
      Pool pool = null;
      if (info != null)
      {
        lock (pools)
        {
          pool = (Pool)pools[owner.ConnectionString];
          if (pool == null)
          {
            pool = new Pool();
            pool.Info = info;
            pools[owner.ConnectionString] = pool;
          }
          // LIFO, so the most recently returned connection is tried first. Each rejected candidate
          // is disposed at once and never returns to the stack.
          while (pool.Idle.Count > 0 && connection == null)
          {
            ConnectionBase candidate = (ConnectionBase)pool.Idle.Pop();
            if (CanUseConnection(candidate))
              connection = candidate;
            else
              candidate.Dispose();
          }
        }
      }
      if (connection == null)
      {
        // Creation happens outside the lock. The owner is passed both as owner and as wrapper.
        connection = CreateConnectionWrapper(options, owner, owner);
        // Only the first new connection of a pool sets its key; later ones leave it unchanged.
        if (pool != null && pool.Key == null)
          pool.Key = CreateConnectionStringInfo(connection);
      }
      // Tagging, attaching and opening apply to reused and new connections alike, so a reused
      // connection gets its new owner as proxy.
      connection.PoolKey = owner.ConnectionString;
      connection.AttachProxy(owner);
      connection.Open();
      return connection;
    }

    internal void ReleaseConnection(ConnectionBase connection, object transaction)
    {
      // Closed first, so per-use state is cleared even if the connection is then disposed.
      connection.Close(transaction);
      Pool pool = FindPool(connection.PoolKey);
      lock (pools)
      {
        // FindPool ran outside this lock, so ContainsValue checks that no clear removed the pool
        // in between. For example, with MaxPoolSize 2 and two idle connections, a third release
        // disposes its connection.
        if (pool != null && pools.ContainsValue(pool) && pool.Idle.Count < pool.Info.MaxPoolSize && CanUseConnection(connection))
        {
          connection.ReleaseConnection();
          pool.Idle.Push(connection);
          return;
        }
      }
      // Disposal runs after the lock is released.
      connection.Dispose();
    }

    public void ClearAllPools()
    {
      ArrayList all = new ArrayList();
      lock (pools)
      {
        // Only idle connections are gathered. Connections in use are left alone; when they are
        // released, FindPool finds no pool and they are disposed.
        foreach (Pool pool in pools.Values)
          all.AddRange(pool.Idle.ToArray());
        pools.Clear();
      }
      foreach (ConnectionBase connection in all)
        connection.Dispose();
    }

    public void ClearPool(DbConnectionBase connection)
    {
      Utils.CheckArgumentNull(connection, "connection");
      Pool pool;
      lock (pools)
      {
        // FindPool locks the table again; this works because Monitor locks can be re-entered by
        // the same thread.
        pool = FindPool(connection.ConnectionString);
        if (pool == null)
          return;
        // Only the pool of this connection's string is removed. Its connections that are in use
        // are disposed when they are later released.
        pools.Remove(connection.ConnectionString);
      }
      foreach (ConnectionBase idle in pool.Idle.ToArray())
        idle.Dispose();
    }
  }
}
