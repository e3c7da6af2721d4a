/*
 * Argument exception that reuses another exception's message, keeps that exception as
 * InnerException, and records the rejected connection string.
 */
using System;

namespace Devart.SytaTor
{
  public class InvalidConnectionStringException : ArgumentException
  {
    /// <summary>
    /// sourceException must not be null, because its Message is read while calling the base
    /// constructor.
    /// </summary>
    public InvalidConnectionStringException(Exception sourceException, string connectionString) :
      base(sourceException.Message, sourceException)
    {
      this.connectionString = connectionString;
    }

    public string ConnectionString
    {
      get { return connectionString; }
    }

    private string connectionString;
  }
}
