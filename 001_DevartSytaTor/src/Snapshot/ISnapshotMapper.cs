/*
 * Extends the object mapper with saving models and snapshot info to a file path.
 */
using System.Collections.Generic;
using Devart.SytaTor.Repository;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotMapper : IObjectMapper
  {
    void Save(string filePath, ISnapshotInfo info, IList<IDbObjectModel> objects);
  }
}
