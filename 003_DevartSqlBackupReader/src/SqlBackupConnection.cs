using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Devart.SytaTor.Data;
using Devart.Common;

namespace Devart.SqlBackupReader
{
  public sealed class SqlBackupConnection : DbConnection, IDbConnectionExtension
  {
    private string connectionString;
    private ConnectionState state;
    private SqlBackupSet backupSet;
    private bool liteMetadata;
    private bool enableFileStreams;
    private BackupMetadataConnection metadataConnection;
    private BackupMetadataProvider metadataProvider;
    private PageService pageService;
    private SqlTypeService typeService;

#if ! SILVERLIGHT
    static private INameConverter nameConverter = new SimpleNameConverter();

    private class SimpleNameConverter : INameConverter
    {
      public string[] SplitName(string fullName)
      {
        string[] names = fullName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < names.Length; i++)
        {
          string s = names[i];
          if (s.Length >= 2)
          {
            if ((s[0] == '[' && s[s.Length - 1] == ']') ||
                (s[0] == '\'' && s[s.Length - 1] == '\''))
            {
              names[i] = s.Substring(1, s.Length - 2);
            }
          }
        }
        return names;
      }
    }
#endif

    public SqlBackupConnection()
      : this("")
    {
    }

    public SqlBackupConnection(string connectionString)
    {
      ConnectionString = connectionString;

      metadataConnection = new BackupMetadataConnection(this);
      metadataProvider = new BackupMetadataProvider(this);
    }

#if ! SILVERLIGHT

    static public INameConverter NameConverter
    {
      set { nameConverter = value; }
      get { return nameConverter; }
    }

#endif

    #region Properties

    public override string ConnectionString
    {
      set 
      { 
        if (state != ConnectionState.Closed)
        {
          throw new InvalidOperationException("Can't perform operation on opened connection.");
        }
        connectionString = value; 
      }
      get { return connectionString; }
    }

    public SqlBackupSet BackupSet
    {
      set 
      {
        if (state != ConnectionState.Closed)
        {
          throw new InvalidOperationException("Can't perform operation on opened connection.");
        }
        backupSet = value; 
      }
      get { return backupSet; }
    }

    /// <summary>
    /// Only system tables from backup database snapshot created. (For speeding issues).
    /// </summary>
    public bool LiteMetadata
    {
      set { liteMetadata = value; }
      get { return liteMetadata; }
    }
    
    public bool EnableFileStreams
    {
      set
      {
        enableFileStreams = value;
        if (state == ConnectionState.Open)
        {
          if (enableFileStreams)
          {
            MetadataProvider.InitFileStreams();
          }
          else
          {
            MetadataProvider.ClearFileStreams();
          }
        }
      }
      get { return enableFileStreams; }
    }

    public override string Database
    {
      get 
      {
        if (backupSet != null)
        {
          return backupSet.DatabaseName;
        }
        else return null; 
      }
    }

    public override string DataSource 
    {
      get
      {
        return null;
      }
    }

    public override string ServerVersion
    {
      get
      {
        if ((State & ConnectionState.Open) == 0)
        {
          throw new InvalidOperationException("The connection is closed");
        }
        return backupSet.ServerVersionString;
      }
    }

    public override ConnectionState State
    {
      get { return state; }
    }

    internal BackupMetadataConnection MetadataConnection
    {
      get { return metadataConnection; }
    }

    internal BackupMetadataProvider MetadataProvider
    {
      get { return metadataProvider; }
    }
    
    internal PageService PageService
    {
      get { return pageService; }
    }

    internal SqlTypeService TypeService
    {
      get { return typeService; }
    }

    #endregion

    #region Methods

    static public SqlBackupSet[] GetBackupSets(ICollection<string> fileNames, System.IO.ErrorEventHandler errorHandler)
    {
      return BackupSetsReader.GetBackupSets(fileNames, errorHandler);
    }

    #endregion

    protected override DbProviderFactory DbProviderFactory
    {
      get { return SqlBackupFactory.Instance; }
    }

    public override void Open()
    {
      if (state != ConnectionState.Closed)
      {
        throw new InvalidOperationException("Can't open already opened connection.");
      }

      if (backupSet == null 
        || !backupSet.IsComplete
        || (backupSet.BackupType != BackupType.Database && backupSet.BackupType != BackupType.Differential))
      {
        throw new InvalidOperationException("Invalid connection parameters.");
      }

      state = ConnectionState.Connecting;

      pageService = new PageService(this);
      typeService = new SqlTypeService();

      metadataConnection.Open();
      metadataProvider.Init();

      state = ConnectionState.Open;
    }

    public override void Close()
    {
      if (state == ConnectionState.Closed)
      {
        throw new InvalidOperationException("Can't close already closed connection.");
      }

      if (metadataProvider != null)
      {
        metadataProvider.Finish();
      }

      if (metadataConnection != null)
      {
        metadataConnection.Close();
      }

      if (pageService != null)
      {
        pageService.Dispose();
        pageService = null;
      }

      if (typeService != null)
      {
        typeService = null;
      }

      state = ConnectionState.Closed;
    }

    public override void ChangeDatabase(string databaseName)
    {
      throw new NotSupportedException();
    }

    event DbConnectionErrorEventHandler IDbConnectionExtension.Error { add { } remove { } }
    event ConnectionLostEventHandler IDbConnectionExtension.ConnectionLost { add { } remove { } }
    bool IDbConnectionExtension.LocalFailover { get; set; }

    protected override DbCommand CreateDbCommand()
    {
      return new SqlBackupCommand(this);
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
      return metadataConnection.BeginTransaction(isolationLevel);
    }

    protected override void Dispose(bool disposing)
    {
      if (metadataProvider != null)
      {
        metadataProvider.Dispose();
        metadataProvider = null;
      }

      if (metadataConnection != null)
      {
        metadataConnection.Dispose();
        metadataConnection = null;
      }

      if (pageService != null)
      {
        pageService.Dispose();
        pageService = null;
      }

      base.Dispose(disposing);
    }
  }
}
