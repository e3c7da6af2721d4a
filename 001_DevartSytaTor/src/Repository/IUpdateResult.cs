/*
 * Declares an update outcome as three model lists: updated, created and deleted.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.Repository
{
  public interface IUpdateResult
  {
    List<IDbObjectModel> Updated { get; }

    List<IDbObjectModel> Created { get; }

    List<IDbObjectModel> Deleted { get; }
  }
}
