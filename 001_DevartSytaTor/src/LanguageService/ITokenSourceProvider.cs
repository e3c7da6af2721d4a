/*
 * Produces a token source from a list of lines or from a plain string, with a flag to skip hidden
 * tokens.
 */
using Devart.Shell.Syntax;
using Devart.Shell.LanguageService;
using Devart.Shell;

namespace Devart.SytaTor.LanguageService
{
	public interface ITokenSourceProvider
	{
		ISqlTokenSource GetTokens(IStringListEx lines, bool skipHidden);
		ISqlTokenSource GetTokens(string text, bool skipHidden);
	}
}
