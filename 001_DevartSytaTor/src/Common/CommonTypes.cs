/*
 * Shared types for reporting database connection problems: an interface for splitting a full name
 * into parts, enums that classify SQL statements, the causes of a lost connection and how to
 * retry, plus event argument classes and handler delegates. The argument classes take the
 * exception and, for a lost connection, the cause and retry mode in their constructors.
 */
using System;

namespace Devart.Common
{
  public interface INameConverter
  {
    string[] SplitName(string fullName);
  }

  public enum SqlStatementType
  {
    SqlStatement,
    Select,
    Insert,
    Update,
    Delete,
    Execute,
    Alter,
    Set,
    If,
    TruncateTable,
    CreateDatabase,
    DropDatabase
  }

  public enum ConnectionLostCause
  {
    ConnectionError,
    TransactionError,
    Read
  }

  public enum RetryMode
  {
    NoRetry,
    Raise,
    TransactionError
  }

  public class DbConnectionErrorEventArgs : EventArgs
  {
    public DbConnectionErrorEventArgs(Exception exception)
    {
      this.Exception = exception;
    }

    public Exception Exception { get; private set; }
  }

  public class ConnectionLostEventArgs : EventArgs
  {
    public ConnectionLostEventArgs(Exception exception, ConnectionLostCause cause, RetryMode retryMode)
    {
      this.Exception = exception;
      this.Cause = cause;
      this.RetryMode = retryMode;
    }

    public Exception Exception { get; private set; }
    public ConnectionLostCause Cause { get; private set; }
    /// <summary>
    /// This is the only property here with a public setter, so an event handler can change the
    /// retry mode after the arguments are built.
    /// </summary>
    public RetryMode RetryMode { get; set; }
  }

  public delegate void DbConnectionErrorEventHandler(object sender, DbConnectionErrorEventArgs e);

  public delegate void ConnectionLostEventHandler(object sender, ConnectionLostEventArgs e);
}
