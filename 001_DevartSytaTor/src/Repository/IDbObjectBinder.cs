/*
 * Declares a binder that binds batches of object models with progress reporting between group
 * start and finish calls, and tests whether a type is a root.
 */
using System;
using System.Collections.Generic;
using Devart.SytaTor.Repository;

namespace Devart.SytaTor.Repository
{
  public interface IDbObjectBinder
  {
    void StartGroup();

    void Bind(IEnumerable<IDbObjectModel> models, IProgress progressTarget);

    void FinishGroup();

    bool IsRoot(DbObjectType type);
  }
}
