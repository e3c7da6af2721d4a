/*
 * Provides a declaration search criteria object, which holds a BitSet type filter and a scope type
 * filter and which Clone copies into a new instance, and a comparer that orders declarations by
 * name without regard to case.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor.DeclarationRepository
{
  /// <summary>
  /// Clone copies TypeFilter and ScopeTypeFilter.
  /// </summary>
  public class DeclarationSearchCriteria : IDeclarationSearchCriteria, ICloneable
  {
    public DeclarationSearchCriteria (Shell.Common.BitSet filter)
    {
      TypeFilter = filter;
    }
    public ScriptScopeType ScopeTypeFilter { get; set; }
    public Shell.Common.BitSet TypeFilter { get; set; }

    public object Clone()
    {
      return new DeclarationSearchCriteria(TypeFilter) { ScopeTypeFilter = ScopeTypeFilter };
    }
  }

  public class DeclarationByNameComparer : IComparer<IDeclaration>
  {
    private ISchemaObjectNameConverter nameConverter;

    public DeclarationByNameComparer(ISchemaObjectNameConverter nameConverter)
    {
      this.nameConverter = nameConverter;
    }

    public int Compare(IDeclaration x, IDeclaration y)
    {
      // With no converter, names compare by invariant culture ignoring case; otherwise the
      // converter compares them with IgnoreCase and NoSplit.
      if (nameConverter == null)
        return string.Compare(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase);
      else
        return nameConverter.Compare(x.Name, y.Name, ValidateOptions.IgnoreCase | ValidateOptions.NoSplit);
    }
  }
}
