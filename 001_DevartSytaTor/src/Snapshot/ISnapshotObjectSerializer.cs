/*
 * Writes snapshot info or an object model to an XML writer through two overloads.
 */
using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotObjectSerializer
  {
    void Write(ISnapshotInfo info, XmlWriter writer);

    void Write(IDbObjectModel model, XmlWriter writer);
  }
}
