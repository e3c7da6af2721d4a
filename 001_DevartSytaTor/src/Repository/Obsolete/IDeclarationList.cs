/*
 * Declares a cloneable list of declarations with bulk add from another such list and sorting,
 * either by default order or by a given comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IDeclarationList : IList<IDeclaration>, ICollection<IDeclaration>, IEnumerable<IDeclaration>, IEnumerable, ICloneable
  {    
    void AddRange(IDeclarationList declarations);
    void Sort();
    void Sort(IComparer<IDeclaration> comparer);
  }
}
