/*
 * Lexer token with start and end points, complete, end-of-file and hidden flags, and a settable
 * RealType.
 */
using System.Drawing;
using Devart.Shell.LanguageService;

namespace Devart.SytaTor.LanguageService.Lexer
{
	public interface IToken : ICodeToken
	{
		Point End { get; }
		bool IsComplete { get; }
		bool IsEof { get; }
		bool IsHidden { get; }
		int RealType { get; set; }
		Point Start { get; }
	}
}
