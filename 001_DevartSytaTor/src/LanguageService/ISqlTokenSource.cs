/*
 * Cursor over the tokens of a text source. NextToken returns a bool and CurrentToken gives the
 * token, with start and end points and a Reset method.
 */
using System;
using System.Drawing;
using Devart.Shell.LanguageService;
using Devart.SytaTor.LanguageService.Lexer;

namespace Devart.SytaTor.LanguageService
{
	public interface ISqlTokenSource : IDisposable
	{
		Point StartPoint { get; }
		Point EndPoint { get; }

		ITextSource TextSource { get; }

		IToken CurrentToken { get; }

		bool NextToken();
		void Reset();
	}
}
