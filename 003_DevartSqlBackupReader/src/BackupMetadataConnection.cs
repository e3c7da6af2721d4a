/*
 * Provides an in-memory SQLite connection tied to a SqlBackupConnection. Every way of creating a
 * command yields a BackupMetadataCommand, so all SQL passes through its rewriting.
 */
using System;
using System.Data;
using System.Data.Common;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  public class BackupMetadataConnection : SQLiteConnection, IDbConnection
  {
    private readonly SqlBackupConnection sqlBackupConnection;

    /// <summary>
    /// ":memory:" gives each opened SQLite connection a private database. The owning backup
    /// connection must not be null.
    /// </summary>
    internal BackupMetadataConnection(SqlBackupConnection sqlBackupConnection)
      : base("Data Source=:memory:;Pooling=false")
    {
      if (sqlBackupConnection == null)
      {
        throw new ArgumentNullException("sqlBackupConnection");
      }
      this.sqlBackupConnection = sqlBackupConnection;
    }

    internal SqlBackupConnection SqlBackupConnection
    {
      get
      {
        return this.sqlBackupConnection;
      }
    }

    public new BackupMetadataCommand CreateCommand()
    {
      return new BackupMetadataCommand(this);
    }

    protected override DbCommand CreateDbCommand()
    {
      return CreateCommand();
    }

    IDbCommand IDbConnection.CreateCommand()
    {
      return CreateCommand();
    }

    /// <summary>
    /// The factory is bound to the owning connection, so its CreateConnection builds further
    /// metadata connections instead of throwing.
    /// </summary>
    protected override DbProviderFactory DbProviderFactory
    {
      get { return new BackupMetadataFactory(sqlBackupConnection); }
    }
  }
}
