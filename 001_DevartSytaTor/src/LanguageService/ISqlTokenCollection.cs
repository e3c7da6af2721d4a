/*
 * A token source that also reports how many tokens it holds.
 */
using System;
using Devart.SytaTor.LanguageService.Lexer;

namespace Devart.SytaTor.LanguageService
{
	public interface ISqlTokenCollection : ISqlTokenSource, IDisposable
	{
		int Count { get; }
	}
}
