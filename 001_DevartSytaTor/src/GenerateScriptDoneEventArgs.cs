using System;
using System.ComponentModel;

namespace Devart.SytaTor {
	/// <summary>
	/// Provides data for the <see cref="ISytaTorRefactoringEngine.GenerateScriptDone"/> event.
	/// </summary>
	public class GenerateScriptDoneEventArgs : AsyncCompletedEventArgs {

		/// <summary>
		/// Initializes a new instance of the <see cref="GenerateScriptDoneEventArgs"/> class.
		/// </summary>
		/// <param name="script">Migration script.</param>
		/// <param name="error">Any error that occurred during the asynchronous operation.</param>
		/// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
		public GenerateScriptDoneEventArgs(string script, Exception error, bool cancelled)
			: base(error, cancelled, null) {
			// The script may be null when the operation failed or was cancelled. Check Error and
			// Cancelled before using it.
			Script = script;
		}

		/// <summary>
		/// Gets the migration script for the refactoring session.
		/// </summary>
		public string Script { get; private set; }
	}
}
