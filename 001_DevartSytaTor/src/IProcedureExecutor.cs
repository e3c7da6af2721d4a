/*
 * Declares an asynchronous UI operation that runs a database procedure, with a Prepare step,
 * untyped parameters and a ShowData event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	public interface IProcedureExecutor : IAsyncUIOperation
	{
		IDbProcedure Procedure { get; set; }

		IList Parameters { get; }

		bool Prepare();

        event EventHandler<ShowDataEventArgs> ShowData;
	}
}
