/*
 * Declares two dependency queries, both taking an IAsyncOperation: objects that depend on a given
 * object, and that object's own dependencies.
 */
using System.Collections.Generic;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents dependency extractor.</summary>
	public interface IDependencyExtractor
	{
    /// <summary>
    /// The parent name, body callback and object are optional and default to null.
    /// </summary>
    IList<DbDependencyInfo> GetDependentObjects(IAsyncOperation asyncOperation, bool allDatabases, bool skipNonSource, string objectType, string objectOwner,
																								string objectName, string parentObjectName = null, GetBodyAction getBodyAction = null, IDbObject dbObject = null);
    IList<DbDependencyInfo> GetDependencies(IAsyncOperation asyncOperation, string objectType, string objectName, string owner, IDbCommandExtension command = null, IDbObject dbObject = null);
	}
}
