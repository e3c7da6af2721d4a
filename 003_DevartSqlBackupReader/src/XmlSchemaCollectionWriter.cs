/*
 * XML text writer that tracks how many elements are open. Each start and end element adjusts
 * CurrentLevel, which XmlComponentNode.WriteNode uses to close whatever a component left open.
 * Single-argument WriteStartElement calls reach the counting overload through XmlWriter.
 */
using System.IO;
using System.Xml;
using System.Text;

namespace Devart.SqlBackupReader
{
  internal class XmlSchemaCollectionWriter : XmlTextWriter
  {
    public XmlSchemaCollectionWriter(StringBuilder stringBuilder)
      : base(new StringWriter(stringBuilder))
    { }

    public int CurrentLevel { get; private set; }

    public override void WriteStartElement(string prefix, string localName, string ns)
    {
      base.WriteStartElement(prefix, localName, ns);
      CurrentLevel++;
    }

    public override void WriteEndElement()
    {
      base.WriteEndElement();
      CurrentLevel--;
    }
  }
}
