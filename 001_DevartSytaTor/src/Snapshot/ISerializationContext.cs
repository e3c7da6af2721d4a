/*
 * Declares registration of type serializers per generic type argument and a generic write of a
 * value to XML.
 */
using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  public interface ISerializationContext
  {
    void Register<T>(ITypeSerializer serializer);

    void Write<T>(XmlWriter writer, T toWrite);
  }
}
