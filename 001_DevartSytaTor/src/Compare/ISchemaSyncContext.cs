/*
 * Gives schema synchronization its source and target object sets and options, plus, for each
 * comparison pair, its difference and resulting object.
 */
using Devart.SytaTor.LanguageService.Lexer;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface ISchemaSyncContext : IPropertyProvider
	{
		ISchemaSyncObjects Source { get; }
		ISchemaSyncObjects Target { get; }
		IOptionGroup Options { get; }
		IDbDifference GetDifference(IComparisonObject syncPair);
		IDbObject GetSyncResult(IComparisonObject syncPair);
	}
}
