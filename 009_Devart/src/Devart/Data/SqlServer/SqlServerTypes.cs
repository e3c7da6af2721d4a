/*
 * Public types of the SQL Server provider that sit over System.Data.SqlClient: enumerations whose
 * values match their SqlClient counterparts so they convert by a cast, event delegates and
 * info-message arguments, a transaction wrapper, a bulk copy wrapper and the provider factory.
 * SqlTransaction ends through one path that raises StateChanging, commits or rolls back the inner
 * transaction between two monitor traces, then marks itself used, detaches from its connection and
 * raises StateChanged. SqlBulkCopy copies its own column mappings onto the inner SqlBulkCopy
 * before each write. SqlClient exceptions from both types are rethrown wrapped in this provider's
 * SqlException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// The members of SqlDbType with the same values, so the two convert by a cast.
  /// </summary>
  public enum SqlType
  {
    Unknown = -1,
    BigInt = 0,
    Binary = 1,
    Bit = 2,
    Char = 3,
    DateTime = 4,
    Decimal = 5,
    Float = 6,
    Image = 7,
    Int = 8,
    Money = 9,
    NChar = 10,
    NText = 11,
    NVarChar = 12,
    Real = 13,
    UniqueIdentifier = 14,
    SmallDateTime = 15,
    SmallInt = 16,
    SmallMoney = 17,
    Text = 18,
    Timestamp = 19,
    TinyInt = 20,
    VarBinary = 21,
    VarChar = 22,
    Variant = 23,
    /// <summary>
    /// Values 24 and 26 to 28 have no member here, in line with the gaps in SqlDbType.
    /// </summary>
    Xml = 25,
    Udt = 29,
    Structured = 30,
    Date = 31,
    Time = 32,
    DateTime2 = 33,
    DateTimeOffset = 34
  }

  public enum SqlApplicationIntent
  {
    ReadWrite = 0,
    ReadOnly = 1
  }

  public enum SqlConnectionColumnEncryptionSetting
  {
    Disabled = 0,
    Enabled = 1
  }

  public enum SqlAuthenticationMethod
  {
    NotSpecified = 0,
    SqlPassword = 1,
    ActiveDirectoryPassword = 2,
    ActiveDirectoryIntegrated = 3
  }

  /// <summary>
  /// Same values as System.Data.SqlTypes.SqlCompareOptions.
  /// </summary>
  [Flags]
  public enum SqlCompareOptions
  {
    None = 0,
    IgnoreCase = 1,
    IgnoreNonSpace = 2,
    IgnoreKanaType = 8,
    IgnoreWidth = 16,
    BinarySort2 = 16384,
    BinarySort = 32768
  }

  /// <summary>
  /// Same values as System.Data.SqlClient.SqlBulkCopyOptions.
  /// </summary>
  [Flags]
  public enum SqlBulkCopyOptions
  {
    Default = 0,
    KeepIdentity = 1,
    CheckConstraints = 2,
    TableLock = 4,
    KeepNulls = 8,
    FireTriggers = 16,
    UseInternalTransaction = 32
  }

  public delegate void OnChangeEventHandler(object sender, SqlNotificationEventArgs e);

  public delegate void SqlRowUpdatingEventHandler(object sender, SqlRowUpdatingEventArgs e);

  public delegate void SqlRowUpdatedEventHandler(object sender, SqlRowUpdatedEventArgs e);

  public delegate void SqlInfoMessageEventHandler(object sender, SqlInfoMessageEventArgs e);

  public sealed class SqlInfoMessageEventArgs : EventArgs
  {
    private string message;
    private SqlErrorCollection errors;
    private string source;

    internal SqlInfoMessageEventArgs(string message, SqlErrorCollection errors, string source)
    {
      this.message = message;
      this.errors = errors;
      this.source = source;
    }

    public string Message
    {
      get { return message; }
    }

    public SqlErrorCollection Errors
    {
      get { return errors; }
    }

    public string Source
    {
      get { return source; }
    }

    public override string ToString()
    {
      // Only the message is used as the string form.
      return message;
    }
  }

  /// <summary>
  /// Transaction of a SqlConnection over the SqlClient transaction; its connection hears of each
  /// commit and rollback.
  /// </summary>
  public sealed class SqlTransaction : DbTransaction
  {
    private SqlConnection connection;
    private System.Data.SqlClient.SqlTransaction innerTransaction;
    private bool used;

    internal SqlTransaction(SqlConnection connection, IDbTransaction nativeTransaction)
    {
      this.connection = connection;
      // The native transaction must be a SqlClient SqlTransaction; any other type fails this cast.
      this.innerTransaction = (System.Data.SqlClient.SqlTransaction)nativeTransaction;
    }

    internal event TransactionStateEventHandler StateChanging;

    internal event TransactionStateEventHandler StateChanged;

    internal System.Data.SqlClient.SqlTransaction InnerTransaction
    {
      get { return innerTransaction; }
    }

    /// <summary>
    /// True once committed or rolled back.
    /// </summary>
    internal bool IsUsed
    {
      get { return used; }
    }

    /// <summary>
    /// True when the server has ended the transaction on its own.
    /// </summary>
    internal bool IsZombied
    {
      // SqlClient's transaction drops its connection when the server ends it, so a null Connection
      // on an unused transaction marks it as zombied.
      get { return !used && innerTransaction.Connection == null; }
    }

    public new SqlConnection Connection
    {
      // Once the transaction has been committed or rolled back, it reports no connection.
      get { return used ? null : connection; }
    }

    protected override DbConnection DbConnection
    {
      get { return Connection; }
    }

    public override IsolationLevel IsolationLevel
    {
      get { return innerTransaction.IsolationLevel; }
    }

    public override void Commit()
    {
      End(TransactionAction.Commit);
    }

    public override void Rollback()
    {
      End(TransactionAction.Rollback);
    }

    private void End(TransactionAction action)
    {
      if (used)
        throw new InvalidOperationException(ResourceMessages.GetString("TransactionMustBeStarted"));
      TransactionStateEventArgs e = new TransactionStateEventArgs(action);
      if (StateChanging != null)
        StateChanging(this, e);
      try
      {
        if (action == TransactionAction.Commit)
        {
          SqlMonitor.TraceCommit(Devart.SytaTor.Data.MonitorTracePoint.Before, connection);
          innerTransaction.Commit();
          SqlMonitor.TraceCommit(Devart.SytaTor.Data.MonitorTracePoint.After, connection);
        }
        else
        {
          SqlMonitor.TraceRollback(Devart.SytaTor.Data.MonitorTracePoint.Before, connection);
          innerTransaction.Rollback();
          SqlMonitor.TraceRollback(Devart.SytaTor.Data.MonitorTracePoint.After, connection);
        }
      }
      catch (System.Data.SqlClient.SqlException ex)
      {
        // On failure, used stays false, the connection keeps the transaction and StateChanged is
        // not raised.
        throw SqlException.Wrap(ex);
      }
      used = true;
      // Only after success is the transaction marked used and removed from its connection;
      // StateChanged then receives the same arguments as StateChanging.
      connection.ClearTransaction(this);
      if (StateChanged != null)
        StateChanged(this, e);
    }

    protected override void Dispose(bool disposing)
    {
      // Rolls back only a transaction that is still live, that is, not yet ended and not zombied,
      // since a zombied one has no connection to roll back on.
      if (disposing && !used && innerTransaction.Connection != null)
        Rollback();
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Bulk load into a table through System.Data.SqlClient.SqlBulkCopy.
  /// </summary>
  public sealed class SqlBulkCopy : IDisposable
  {
    private System.Data.SqlClient.SqlBulkCopy inner;
    private SqlBulkCopyColumnMappingCollection columnMappings;
    private bool disposed;

    public SqlBulkCopy(SqlConnection connection, SqlBulkCopyOptions copyOptions, SqlTransaction externalTransaction)
    {
      // The option values match SqlClient's, so a cast converts them; a null external transaction
      // means no transaction is passed.
      inner = new System.Data.SqlClient.SqlBulkCopy(connection.NativeConnection,
        (System.Data.SqlClient.SqlBulkCopyOptions)copyOptions,
        externalTransaction == null ? null : externalTransaction.InnerTransaction);
      columnMappings = new SqlBulkCopyColumnMappingCollection(this);
    }

    public SqlBulkCopyColumnMappingCollection ColumnMappings
    {
      get { return columnMappings; }
    }

    public string DestinationTableName
    {
      get { return inner.DestinationTableName; }
      set { inner.DestinationTableName = value; }
    }

    public int BulkCopyTimeout
    {
      get { return inner.BulkCopyTimeout; }
      set { inner.BulkCopyTimeout = value; }
    }

    internal void CheckDisposed()
    {
      if (disposed)
        throw new ObjectDisposedException(GetType().Name);
    }

    private void ApplyMappings()
    {
      // The native mappings are rebuilt on each write, so changes made to ColumnMappings between
      // writes take effect.
      inner.ColumnMappings.Clear();
      foreach (SqlBulkCopyColumnMapping mapping in columnMappings)
      {
        System.Data.SqlClient.SqlBulkCopyColumnMapping native = new System.Data.SqlClient.SqlBulkCopyColumnMapping();
        // A column name, when set, takes precedence over the ordinal, for source and destination
        // alike.
        if (mapping.SourceColumn != null)
          native.SourceColumn = mapping.SourceColumn;
        else
          native.SourceOrdinal = mapping.SourceOrdinal;
        if (mapping.DestinationColumn != null)
          native.DestinationColumn = mapping.DestinationColumn;
        else
          native.DestinationOrdinal = mapping.DestinationOrdinal;
        inner.ColumnMappings.Add(native);
      }
    }

    public void WriteToServer(DataRow[] rows)
    {
      CheckDisposed();
      ApplyMappings();
      try
      {
        inner.WriteToServer(rows);
      }
      catch (System.Data.SqlClient.SqlException ex)
      {
        // Server errors reach the caller as this provider's SqlException rather than SqlClient's.
        throw SqlException.Wrap(ex);
      }
    }

    public void WriteToServer(IDataReader reader)
    {
      CheckDisposed();
      ApplyMappings();
      try
      {
        inner.WriteToServer(reader);
      }
      catch (System.Data.SqlClient.SqlException ex)
      {
        throw SqlException.Wrap(ex);
      }
    }

    public void Close()
    {
      // The inner object is disposed only once; later Close calls do nothing, and writes then
      // throw through CheckDisposed.
      if (!disposed)
        ((IDisposable)inner).Dispose();
      disposed = true;
    }

    void IDisposable.Dispose()
    {
      Close();
    }
  }

  public sealed class SqlServerProviderFactory : DbProviderFactory
  {
    /// <summary>
    /// The single instance; the private constructor keeps any other instance from being made.
    /// </summary>
    public static readonly SqlServerProviderFactory Instance = new SqlServerProviderFactory();

    private SqlServerProviderFactory()
    {
    }

    public override DbCommand CreateCommand()
    {
      // Each Create method returns a new object of this provider's matching type.
      return new SqlCommand();
    }

    public override DbConnection CreateConnection()
    {
      return new SqlConnection();
    }

    public override DbParameter CreateParameter()
    {
      return new SqlParameter();
    }

    public override System.Data.Common.DbDataAdapter CreateDataAdapter()
    {
      return new SqlDataAdapter();
    }

    public override System.Data.Common.DbCommandBuilder CreateCommandBuilder()
    {
      return new SqlCommandBuilder();
    }

    public override System.Data.Common.DbConnectionStringBuilder CreateConnectionStringBuilder()
    {
      return new SqlConnectionStringBuilder();
    }
  }

  /// <summary>
  /// Lists the parameter properties in the property grid.
  /// </summary>
  internal class SqlParameterTypeConverter : ExpandableObjectConverter
  {
  }

  /// <summary>
  /// Adds nothing to ExpandableObjectConverter.
  /// </summary>
  internal class SqlLoaderColumnConverter : ExpandableObjectConverter
  {
  }
}
