/*
 * One side of a synchronization: its server information, lookup of an object's comparison pair,
 * and an object's dependencies selected by a bool.
 */
using System.Collections.Generic;
using Devart.SytaTor.LanguageService.Lexer;

namespace Devart.SytaTor.Compare
{
	public interface ISchemaSyncObjects
	{
		IServerInformation ServerInfo { get; }
		IComparisonObject GetSyncPair(IDbObject dbObject);
		IList<DependencyInfo> GetDependencies(IDbObject dbObject, bool usedByNotDependsOn);
	}
}
