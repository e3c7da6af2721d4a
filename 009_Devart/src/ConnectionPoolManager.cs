/*
 * A connection pool factory for the SQL Server provider. The base ConnectionPoolFactory asks it
 * for three things: inner connections, parsed connection options, and pool settings. It supplies
 * the inner connections and options, and derives pool settings from the options. It also supplies
 * pool keys built from server version strings, and exposes a shared monitor and provider factory.
 * One static Instance is shared by callers.
 */
using System.Data.Common;

using Devart.Data.SqlServer;
using Devart.Common;

internal class ConnectionPoolManager : ConnectionPoolFactory
{
    #region Создание объектов

    /// <summary>
    /// Each pooled inner connection is built from the parsed options alone.
    /// </summary>
    protected override ConnectionBase CreateConnectionWrapper(DbConnectionOptions connectionOptions, object ownerConnection, DbConnectionBase wrapperConnection)
    {
        return new NativeInnerConnection(connectionOptions);
    }

    protected override DbConnectionOptions CreateCommandWrapper(string connectionString, DbConnectionOptions baseOptions)
    {
        return new EnumConverter(connectionString);
    }

    /// <summary>
    /// The options must be the EnumConverter built by CreateCommandWrapper; any other
    /// DbConnectionOptions type makes this cast throw InvalidCastException. A null result means
    /// pooling is off for that connection string.
    /// </summary>
    protected override ConnectionInfo GetConnectionInfo(DbConnectionOptions connectionOptions)
    {
        EnumConverter options = (EnumConverter)connectionOptions;
        if (options.Pooling)
        {
            return new ConnectionInfo(false, options.MinPoolSize, options.MaxPoolSize, options.ConnectionTimeout, options.ConnectionLifetime, false, true);
        }
        return null;
    }

    /// <summary>
    /// The key pairs the connection's cached server version with its server version string.
    /// </summary>
    protected override ConnectionKey CreateConnectionStringInfo(ConnectionBase connection)
    {
        string cachedServerVersion = connection.CachedServerVersion;
        string serverVersionString = connection.ServerVersionString;
        return new ConnectionStringInfo(cachedServerVersion, serverVersionString);
    }

    protected internal override bool CanUseConnection(ConnectionBase connection)
    {
        return base.CanUseConnection(connection);
    }

    internal override DbMonitor Monitor
    {
        get
        {
            return SqlMonitor.SingletonInstance;
        }
    }

    public override DbProviderFactory ProviderFactory
    {
        get
        {
            return SqlServerProviderFactory.Instance;
        }
    }
    #endregion

    /// <summary>
    /// A process-wide instance that callers share, created when the class is first initialised.
    /// </summary>
    public static ConnectionPoolManager Instance = new ConnectionPoolManager();
}
