// Stand-in for Devart.Data.SQLite.SQLiteConnection: wraps System.Data.SQLite.SQLiteConnection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Inner = System.Data.SQLite;

namespace Devart.Data.SQLite
{
  public class SQLiteConnection : DbConnection
  {
    private readonly Inner.SQLiteConnection inner;
    private readonly List<SQLiteFunction> functions = new List<SQLiteFunction>();

    /// <summary>
    /// Test hosts that shadow-copy assemblies leave the native library behind in the build folder;
    /// it is put beside the copied System.Data.SQLite so that its P/Invoke finds it.
    /// </summary>
    static SQLiteConnection()
    {
      try
      {
        string home = Path.GetDirectoryName(new Uri(typeof(SQLiteConnection).Assembly.CodeBase).LocalPath);
        string target = Path.GetDirectoryName(typeof(Inner.SQLiteConnection).Assembly.Location);
        string source = Path.Combine(home, "SQLite.Interop.dll");
        // The copy is attempted only on Unix and only when no copy sits beside System.Data.SQLite
        // yet, and an I/O or permission failure is swallowed so the type still loads; the
        // library's own connection class does no such file copying.
        if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(source) &&
          !File.Exists(Path.Combine(target, "SQLite.Interop.dll")))
          File.Copy(source, Path.Combine(target, "SQLite.Interop.dll"));
      }
      catch (IOException)
      {
      }
      catch (UnauthorizedAccessException)
      {
      }
    }

    public SQLiteConnection()
      : this("")
    {
    }

    public SQLiteConnection(string connectionString)
    {
      inner = new Inner.SQLiteConnection(connectionString);
    }

    internal Inner.SQLiteConnection InnerConnection
    {
      get { return inner; }
    }

    public override string ConnectionString
    {
      get { return inner.ConnectionString; }
      set { inner.ConnectionString = value; }
    }

    public override string Database
    {
      get { return inner.Database; }
    }

    public override string DataSource
    {
      get { return inner.DataSource; }
    }

    public override string ServerVersion
    {
      get { return inner.ServerVersion; }
    }

    public override ConnectionState State
    {
      get { return inner.State; }
    }

    public override void Open()
    {
      inner.Open();
      foreach (SQLiteFunction function in functions)
        function.Bind(this);
    }

    public override void Close()
    {
      inner.Close();
    }

    public override void ChangeDatabase(string databaseName)
    {
      inner.ChangeDatabase(databaseName);
    }

    /// <summary>
    /// Registers a scalar function (per name and argument count) or a collation. Functions
    /// registered before Open are bound when the connection opens.
    /// </summary>
    public void RegisterFunction(SQLiteFunction function)
    {
      if (function == null)
        throw new ArgumentNullException("function");
      functions.Add(function);
      if (inner.State == ConnectionState.Open)
        function.Bind(this);
    }

    public new SQLiteTransaction BeginTransaction()
    {
      return (SQLiteTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
    }

    public new SQLiteTransaction BeginTransaction(IsolationLevel isolationLevel)
    {
      return (SQLiteTransaction)BeginDbTransaction(isolationLevel);
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
      return new SQLiteTransaction(this, isolationLevel == IsolationLevel.Unspecified
        ? inner.BeginTransaction() : inner.BeginTransaction(isolationLevel));
    }

    public new SQLiteCommand CreateCommand()
    {
      return (SQLiteCommand)CreateDbCommand();
    }

    protected override DbCommand CreateDbCommand()
    {
      return new SQLiteCommand(null, this, null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        inner.Dispose();
        foreach (SQLiteFunction function in functions)
          function.Dispose();
        functions.Clear();
      }
      base.Dispose(disposing);
    }
  }

  public class SQLiteTransaction : DbTransaction
  {
    private readonly SQLiteConnection connection;
    private readonly Inner.SQLiteTransaction inner;

    internal SQLiteTransaction(SQLiteConnection connection, Inner.SQLiteTransaction inner)
    {
      this.connection = connection;
      this.inner = inner;
    }

    protected override DbConnection DbConnection
    {
      get { return connection; }
    }

    public override IsolationLevel IsolationLevel
    {
      get { return inner.IsolationLevel; }
    }

    public override void Commit()
    {
      inner.Commit();
    }

    public override void Rollback()
    {
      inner.Rollback();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        inner.Dispose();
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This builder adds no members of its own, so only the base key/value access is there, unlike
  /// the library's builder, which offers typed connection properties.
  /// </summary>
  public sealed class SQLiteConnectionStringBuilder : DbConnectionStringBuilder
  {
  }
}
