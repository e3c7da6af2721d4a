/*
 * Collects the schema builders for one named collection and joins their schema texts into one
 * string. GetText builds the text on its first call, passing the namespace counter from builder to
 * builder so each continues where the previous one stopped. It then caches the text and drops the
 * builders, and later calls return the cached text.
 */
using System.Collections.Generic;
using System.Text;

namespace Devart.SqlBackupReader
{
  internal class XmlSchemaCollection
  {
    #region Fields

    private readonly XmlSchemaCollectionName name;

    private readonly XmlSchemaProvider xmlSchemaProvider;

    private readonly List<XmlSchemaBuilder> schemaBuilders;

    private string text;

    #endregion

    #region Constructors

    public XmlSchemaCollection(XmlSchemaProvider xmlSchemaProvider, string schemaName, string collectionName)
    {
      this.xmlSchemaProvider = xmlSchemaProvider;

      name = new XmlSchemaCollectionName(schemaName, collectionName);
      schemaBuilders = new List<XmlSchemaBuilder>();
    }

    #endregion

    #region Public methods

    public XmlSchemaCollectionName Name
    {
      get
      {
        return name;
      }
    }

    public string GetText()
    {
      if (text == null)
      {
        StringBuilder sb = new StringBuilder();
        int namespaceCounter = 1;
        foreach (XmlSchemaBuilder schemaBuilder in schemaBuilders)
        {
          sb.Append(schemaBuilder.GetXmlSchemaText(namespaceCounter));
          // The counter this builder ends with is handed to the next builder.
          namespaceCounter = schemaBuilder.NamespaceCounter;
        }
        text = sb.ToString();
        // Builders are released once their text is cached; builders added after this are never
        // written.
        schemaBuilders.Clear();
      }
      return text;
    }

    public void AddSchemaBuilder(XmlSchemaBuilder schemaBuilder)
    {
      schemaBuilders.Add(schemaBuilder);
    }

    #endregion
  } 
}
