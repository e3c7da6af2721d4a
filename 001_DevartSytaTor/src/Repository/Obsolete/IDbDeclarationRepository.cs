/*
 * Declares a disposable, enumerable set of root scopes keyed by moniker, with declaration lookup,
 * owner listing and pattern search filtered by a long type argument, an update event with a
 * suppression switch, a connection, current database, file list and server scope.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IDbDeclarationRepository : IDisposable, IEnumerable<IRootScope>, System.Collections.IEnumerable
  {
    void AddScope(string moniker, IRootScope scope);
    /// <summary>
    /// allowedTypes has the same long type as IDeclaration.Type and IReference.Type.
    /// </summary>
    IDeclaration GetDeclaration(string name, long allowedTypes);
    IDeclarationList GetDeclarations(string owner, long allowedTypes, bool localOnly);
    IRootScope GetScope(string moniker);
    IRootScope RemoveScope(string moniker);
    IDeclarationList Search(string pattern, long allowedTypes, bool includeMembers);
    event EventHandler RepositoryUpdated;
    bool SuppressEvents { get; set; }
    IDataConnectionSupport ConnectionSupport { get; set; }
    string CurrentDatabase { get; set; }
		List<string> FileList { get; }
    Guid LanguageServiceId { get; }
    void OnRepositoryUpdated();
		/// <summary>
		/// The declaration is passed by ref, so an implementation may replace the caller's
		/// reference with another declaration.
		/// </summary>
		void ResolveDeclarationReferences(ref IDeclaration declaration, bool reparseDeclarationScope);
		IServerScope ServerScope { get; }
  }
}
