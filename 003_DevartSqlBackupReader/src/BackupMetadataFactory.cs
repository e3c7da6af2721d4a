/*
 * Supplies ADO.NET objects for the metadata layer. Commands are BackupMetadataCommand, while
 * builders, adapters and parameters are plain SQLite types.
 */
using System;
using System.Data.Common;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  public sealed class BackupMetadataFactory : DbProviderFactory
  {
    /// <summary>
    /// Built without a backup connection, so CreateConnection on this instance throws
    /// NotSupportedException.
    /// </summary>
    public static readonly BackupMetadataFactory Instance = new BackupMetadataFactory(null);

    private readonly SqlBackupConnection sqlBackupConnection;

    internal BackupMetadataFactory(SqlBackupConnection sqlBackupConnection)
    {
      this.sqlBackupConnection = sqlBackupConnection;
    }

    public override DbCommand CreateCommand()
    {
      // The command has no connection, and the caller must assign one.
      return new BackupMetadataCommand();
    }

    public override DbConnection CreateConnection()
    {
      if (sqlBackupConnection != null)
      {
        return new BackupMetadataConnection(this.sqlBackupConnection);
      }
      throw new NotSupportedException();
    }

    public override DbCommandBuilder CreateCommandBuilder()
    {
      return new SQLiteCommandBuilder();
    }

    public override DbConnectionStringBuilder CreateConnectionStringBuilder()
    {
      return new SQLiteConnectionStringBuilder();
    }

    public override DbDataAdapter CreateDataAdapter()
    {
      return new SQLiteDataAdapter();
    }

    public override DbParameter CreateParameter()
    {
      return new SQLiteParameter();
    }
  }
}
