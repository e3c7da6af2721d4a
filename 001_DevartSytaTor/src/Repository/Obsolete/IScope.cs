/*
 * Declares a scope tree node with parent, root and child scopes, declarations added one at a time,
 * current and default database, reference settings, and lookups by line and column or by pattern.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IScope
  {
    bool AddDeclaration(IDeclaration declaration);
    string CurrentDatabase { get; }
    string DefaultDatabase { get; set; }
    bool Empty { get; }
    IScope ParentScope { get; }
    IRootScope RootScope { get; }
    IList<IScope> ChildScopes { get; }
    bool AllowUnresolvedReferences { get; set; }
    void CreateDatabaseDeclarations(bool created);
    bool IgnoreReferencePositions { get; }
    bool InheritReferenceOwners { get; set; }
    IList<IReference> GetResolvedReferences();
    void ClearReferences();
    /// <summary>
    /// Lookups take a line and column pair rather than a character offset.
    /// </summary>
    IDeclaration FindDeclaration(int line, int column);
    IReference FindReference(int line, int column);
    /// <summary>
    /// The third flag here is fullSearch, whereas the repository's Search names its third flag
    /// includeMembers.
    /// </summary>
    IDeclarationList Search(string pattern, long allowedTypes, bool fullSearch);
  }
}
