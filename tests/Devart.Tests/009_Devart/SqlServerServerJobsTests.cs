/*
 * Tests the provider's SqlConnection, SqlTransaction and SqlLoader against a TdsServer.Server,
 * with demo as the starting database. Plain reads results through a separate SqlClient connection,
 * so the checks do not go through the provider under test. The tests cover pooled reuse of the
 * underlying SqlClient connection, ChangeDatabase including a retry after the server restarts,
 * loader batches and transactions, and server errors raised as the provider's SqlException.
 * Dispose clears both providers' pools before stopping the server.
 */
using System;
using System.Data;
using System.IO;
using Devart.Data.SqlServer;
using Xunit;

namespace Devart.Tests.SqlServer
{
  /// <summary>
  /// The provider's jobs against the stand-in server (stubs/TdsServer), started on a free port of
  /// 127.0.0.1 for each test. Tables are made and read back with plain System.Data.SqlClient.
  /// </summary>
  public class SqlServerServerJobsTests : IDisposable
  {
    private readonly TdsServer.Server server = new TdsServer.Server();
    private readonly string connectionString;

    public SqlServerServerJobsTests()
    {
      // Port 0 lets the server choose a free port; the failover test reads it back through
      // server.Port to restart on the same one.
      server.Start(0);
      connectionString = server.ConnectionString("demo");
    }

    public void Dispose()
    {
      SqlConnection.ClearAllPools();
      System.Data.SqlClient.SqlConnection.ClearAllPools();
      server.Stop();
    }

    /// <summary>
    /// Each call opens its own connection and returns the first column of the first row. SQL NULL
    /// comes back as DBNull.Value, which one test checks.
    /// </summary>
    private object Plain(string sql)
    {
      using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
      using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql, connection))
      {
        connection.Open();
        return command.ExecuteScalar();
      }
    }

    /// <summary>
    /// The column order fixes the indexes Load uses: 0 is Id and 1 is Name.
    /// </summary>
    private static SqlLoader Loader(SqlConnection connection)
    {
      SqlLoader loader = new SqlLoader("Item", connection);
      loader.Columns.Add("Id", typeof(int));
      loader.Columns.Add("Name", typeof(string));
      return loader;
    }

    private static void Load(SqlLoader loader, int id, string name)
    {
      loader.SetValue(0, id);
      loader.SetValue(1, name);
      loader.NextRow();
    }

    [Fact]
    public void OpenAndCloseReusePooledConnectionUntilPoolsAreCleared()
    {
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        Assert.Equal(ConnectionState.Open, connection.State);
        Assert.Equal("12.00.2000", connection.ServerVersion);
        System.Data.SqlClient.SqlConnection first = connection.NativeConnection;
        connection.Close();
        Assert.Equal(ConnectionState.Closed, connection.State);

        connection.Open();
        // The same object shows that Close returned the native connection to the pool and Open
        // took it back. After ClearPool, or ClearAllPools below, Open has to build a new one.
        Assert.Same(first, connection.NativeConnection);
        connection.Close();
        SqlConnection.ClearPool(connection);
        connection.Open();
        System.Data.SqlClient.SqlConnection second = connection.NativeConnection;
        Assert.NotSame(first, second);
        Assert.Equal(ConnectionState.Open, second.State);
        connection.Close();
        SqlConnection.ClearAllPools();
        connection.Open();
        Assert.NotSame(second, connection.NativeConnection);
      }
    }

    [Fact]
    public void ChangeDatabaseSwitchesTheServerCatalog()
    {
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        connection.ChangeDatabase("archive");

        Assert.Equal("archive", connection.Database);
        Assert.Equal("archive", connection.NativeConnection.Database);
        // The server keeps each database as a .db file in its DataDirectory, so switching creates
        // archive.db.
        Assert.True(File.Exists(Path.Combine(server.DataDirectory, "archive.db")));
      }
    }

    [Fact]
    public void ChangeDatabaseIsRetriedOnANewConnectionWhenTheLostConnectionHandlerAsks()
    {
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        connection.LocalFailover = true;
        int lost = 0;
        // The handler counts its calls and sets RetryMode.Raise. With LocalFailover on, the test
        // expects exactly one call and a successful switch on a new connection.
        connection.ConnectionLost += (sender, e) => { lost++; e.RetryMode = Devart.Common.RetryMode.Raise; };
        int port = server.Port;
        // Restarting on the same port breaks the open connection while keeping the connection
        // string valid. The data directory is created first so it exists for the restarted server.
        server.Stop();
        Directory.CreateDirectory(server.DataDirectory);
        server.Start(port);

        connection.ChangeDatabase("archive");

        Assert.Equal(1, lost);
        Assert.Equal("archive", connection.Database);
        Assert.Equal("archive", connection.NativeConnection.Database);
      }
    }

    [Fact]
    public void LoaderWritesRowsInBatchesOfItsOwnTransactions()
    {
      Plain("create table Item (Id int primary key, Name nvarchar(50))");
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        SqlLoader loader = Loader(connection);
        // With an internal transaction and BatchSize 2, rows 1 and 2 form one batch and row 3 the
        // next, sent by Close. Only the final count of 3, the NULL name and the last row are
        // checked.
        loader.UseInternalTransaction = true;
        loader.BatchSize = 2;
        loader.Open();
        Load(loader, 1, "bolt");
        Load(loader, 2, null);
        Load(loader, 3, "nut");
        loader.Close();

        // a loader closed without rows leaves no transaction open
        loader.Open();
        loader.Close();
        connection.BeginTransaction().Commit();
      }

      Assert.Equal(3, Convert.ToInt32(Plain("select count(*) from Item")));
      Assert.Equal(DBNull.Value, Plain("select Name from Item where Id = 2"));
      Assert.Equal("nut", Plain("select Name from Item where Id = 3"));
    }

    [Fact]
    public void TransactionCommitKeepsAndRollbackDropsLoadedRows()
    {
      Plain("create table Item (Id int primary key, Name nvarchar(50))");
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        SqlTransaction transaction = connection.BeginTransaction();
        SqlLoader loader = Loader(connection);
        loader.Transaction = transaction;
        loader.Open();
        Load(loader, 1, "dropped");
        loader.Close();
        transaction.Rollback();
        // After Rollback the transaction no longer references its connection.
        Assert.Null(transaction.Connection);

        transaction = connection.BeginTransaction("keep");
        loader = Loader(connection);
        loader.Transaction = transaction;
        loader.Open();
        Load(loader, 2, "kept");
        loader.Close();
        transaction.Commit();
        // A second Commit on a finished transaction must throw.
        Assert.Throws<InvalidOperationException>(() => transaction.Commit());
      }

      // Only row 2 remains, because row 1 was loaded inside the rolled-back transaction.
      Assert.Equal(1, Convert.ToInt32(Plain("select count(*) from Item")));
      Assert.Equal("kept", Plain("select Name from Item where Id = 2"));
    }

    [Fact]
    public void ServerErrorsSurfaceAsProviderSqlExceptionWithErrors()
    {
      Plain("create table Item (Id int primary key, Name nvarchar(50))");
      using (SqlConnection connection = new SqlConnection(connectionString))
      {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction())
        {
          // The server refuses the switch while a transaction is open, reporting error 226 both on
          // the exception and on its first error. The database stays demo.
          SqlException use = Assert.Throws<SqlException>(() => connection.ChangeDatabase("archive"));
          Assert.Equal(226, use.Number);
          Assert.Equal(226, use.Errors[0].Number);
          Assert.Equal("demo", connection.Database);
        }

        SqlLoader loader = Loader(connection);
        loader.UseInternalTransaction = true;
        loader.BatchSize = 2;
        loader.Open();
        Load(loader, 1, "first");
        Load(loader, 2, "second");
        Load(loader, 3, "third");
        // With BatchSize 2, rows 1 and 2 go in as one batch. Row 3 and the second row 3 make the
        // next batch, whose primary key violation (2627, class 16) throws from this Load. That
        // leaves the count at 2.
        SqlException duplicate = Assert.Throws<SqlException>(() => Load(loader, 3, "again"));
        Assert.Equal(2627, duplicate.Number);
        Assert.Single(duplicate.Errors);
        Assert.Equal(16, duplicate.Errors[0].Class);
      }

      Assert.Equal(2, Convert.ToInt32(Plain("select count(*) from Item")));
    }
  }
}
