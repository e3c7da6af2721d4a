using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  // Provides serializer implementation to convert binary to specific format
  public interface ISnapshotFormatter
  {
    void Serialize(XmlWriter writer, ISnapshotContext snapshotContext, object obj);

    object Deserialize(XmlReader reader, ISnapshotContext snapshotContext);

    /// <summary>
    /// Returns the serializer for a type name.
    /// </summary>
    ISnapshotSerializer GetSerializer(string type);
  }
}
