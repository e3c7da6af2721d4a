/*
 * Exception types for version control failures. The base type's constructors chain down to the one
 * that takes a message and an inner exception, and wrapping an exception copies its Message and
 * keeps it as the inner exception. RevisionItemNotFoundException adds no members of its own.
 * VersionControlAggregateException can be built only through its serialization constructor and
 * exposes an InnerExceptions array with a private setter.
 */
using System;
using System.Runtime.Serialization;

namespace Devart.SytaTor.VersionControl
{
	[Serializable]
	public class VersionControlException : Exception
	{
		public VersionControlException()
			: this((string) null)
		{
		}

		public VersionControlException(string message)
			: this(message, null)
		{
		}

		public VersionControlException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// A null exceptionToWrap throws NullReferenceException while its Message is read, before
		/// the base constructor runs.
		/// </summary>
		public VersionControlException(Exception exceptionToWrap)
			: this(exceptionToWrap.Message, exceptionToWrap)
		{
		}

		public VersionControlException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

  [Serializable]
  public class RevisionItemNotFoundException : VersionControlException
  {
    public RevisionItemNotFoundException()
      : this(null)
    {
    }

    public RevisionItemNotFoundException(string message)
      : this(message, null)
    {
    }

    public RevisionItemNotFoundException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }

	[Serializable]
	public class VersionControlAggregateException : VersionControlException
	{
		public VersionControlAggregateException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public VersionControlException[] InnerExceptions
		{
			get;
			private set;
		}
	}
}
