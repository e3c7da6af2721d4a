using System;
using System.Collections;

namespace Devart.SytaTor
{
	/// <summary>Represents a formatter result for source file.</summary>
	public interface IFormatResult : IDisposable
	{
		/// <summary>Gets or sets a value indicating whether the text of the source file was formatted.</summary>
		bool HasChanges { get; set; }

		/// <summary>Gets a file path of the source file that was processed while formatting.</summary>
		string FilePath { get; }

		/// <summary>Gets the result of formatting for source file.</summary>
		string FormattedText { get; }

		/// <summary>Gets collection of syntax errors of the source file that were obtained while formatting.</summary>
		IList SyntaxErrors { get; set; }
	}
}
