/*
 * Converts an object to and from XML with a snapshot context; Deserialize takes an optional parent
 * that defaults to null.
 */
using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotSerializer
  {
    void Serialize(XmlWriter writer, ISnapshotContext snapshotContext, object obj);
    
    object Deserialize(XmlReader reader, ISnapshotContext snapshotContext, object parent = null);
  }
}
