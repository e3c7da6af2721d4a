using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace Devart.SytaTor {

	/// <summary>
	/// Provides data for the <see cref="ISytaTorRefactoringEngine.GetEntriesDone"/> event.
	/// </summary>
	public class GetEntriesDoneEventArgs : AsyncCompletedEventArgs {

		/// <summary>
		/// Initializes a new instance of the <see cref="GetEntriesDoneEventArgs"/> class.
		/// </summary>
		/// <param name="entries">A list containing the entries to put in the refactoring session.</param>
		/// <param name="error">Any error that occurred during the asynchronous operation.</param>
		/// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
		public GetEntriesDoneEventArgs(IList<IDbObjectRefactorEntry> entries, Exception error, bool cancelled) 
			: base(error, cancelled, null) {
			// The list is stored by reference, not copied. It may be null when error is set or
			// cancelled is true.
			Entries = entries;
		}

		/// <summary>
		/// Gets the list of entries that has to be displayed in the refactoring session.
		/// </summary>
		public IList<IDbObjectRefactorEntry> Entries { get; private set; }
	}
}
