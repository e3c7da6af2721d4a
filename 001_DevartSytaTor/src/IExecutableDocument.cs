using System;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a document which contains batches of SQL code to execute.</summary>
	public interface IExecutableDocument : IDocument
	{
		/// <summary>Gets the object that holds information about asynchronous SQL operation if one performing.</summary>
		IAsyncSqlOperation AsyncSqlOperation { get; }


		/// <summary>Occurs when statement is executing.</summary>
		event EventHandler<StatementExecutingEventArgs> StatementExecuting;

		/// <summary>Occurs when SQL statement is executing.</summary>
		event EventHandler<StatementExecutingEventArgs> StatementExecutingSync;
	}
}
