/*
 * Writes an untyped object to XML and receives the same serialization context type that registers
 * these serializers.
 */
using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  public interface ITypeSerializer
  {
    void Write(XmlWriter writer, ISerializationContext context, object toWrite);
  }
}
