using System;
using System.Collections.Generic;

namespace Devart.Shell
{
	/// <summary>
	/// Represents an error during command-line processing.
	/// </summary>
	[global::System.Serializable]
	public class CommandLineUsageException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CommandLineUsageException"/> class.
		/// </summary>
		public CommandLineUsageException()
      : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandLineUsageException"/> class with a specified error message.
		/// </summary>
		/// <param name="message">Message describing the error.</param>
		public CommandLineUsageException(string message)
      : base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandLineUsageException"/> class with a specified error message 
		/// and the exception object that indicates the cause of the current exception.
		/// </summary>
		/// <param name="message">Message describing the error.</param>
		/// <param name="innerException">An exception that is the cause of the current exception.</param>
		public CommandLineUsageException(string message, Exception innerException)
      : base(message, innerException)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandLineUsageException"/> class.
		/// </summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
		private CommandLineUsageException(
        global::System.Runtime.Serialization.SerializationInfo info,
        global::System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
		{
		}
	}

  /// <summary>
  /// Signals that help was asked for specific options. The base message is empty, so handlers
  /// should read Options rather than Message.
  /// </summary>
  public class CommandLineOptionHelpException : CommandLineUsageException
  {
    IList<string> options;
    /// <summary>
    /// The list is stored as given, not copied; later changes to it by the caller show through
    /// Options.
    /// </summary>
    public CommandLineOptionHelpException(IList<string> options)
      : base(String.Empty, null)
    {
      this.options = options;
    }

    public IList<string> Options
    {
      get { return options; }
    }

  }
}
