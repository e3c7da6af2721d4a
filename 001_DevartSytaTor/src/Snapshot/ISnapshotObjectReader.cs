/*
 * Reads snapshot info or a single object model from an XML reader.
 */
using System.Xml;
using Devart.SytaTor.Repository;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotObjectReader
  {
    ISnapshotInfo ReadSnapshotInfo(XmlReader reader);

    IDbObjectModel Read(XmlReader reader);
  }
}
