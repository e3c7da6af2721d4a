/*
 * Reads one facet row and writes it as an XSD facet element, such as xsd:maxLength, with a value
 * attribute. The two-letter kind code is mapped to the facet name through a fixed table.
 * TypeComponent.WriteEnding writes a type's facets after its children.
 */
using System.Data.Common;
using System.Collections.Generic;
using System.Xml;

namespace Devart.SqlBackupReader
{
  internal sealed class XmlSchemaFacet
  {
    #region Fields

    private static readonly Dictionary<string, string> facetCodeToKind = new Dictionary<string, string> {
      {"DF", "fractionDigits" },
      {"DT", "totalDigits"},
      {"EN", "minExclusive"},
      {"EU", "enumeration"},
      {"EX", "maxExclusive"},
      {"IN", "minInclusive"},
      {"IX", "maxInclusive"},
      {"LG", "length"},
      {"LN", "minLength"},
      {"LX", "maxLength"},
      {"PT", "pattern"},
      {"WS", "whiteSpace"}};

    private readonly int xmlComponentId;

    private readonly string attrStr;

    private readonly string value;

    #endregion

    #region Constructors

    public XmlSchemaFacet(DbDataReader reader)
    {
      this.xmlComponentId = (int)reader["xml_component_id"];
      string code = (string)reader["kind"];
      // An unknown code leaves attrStr null.
      facetCodeToKind.TryGetValue(code, out attrStr);
      value = (string)reader["value"];
    }

    #endregion

    #region Public properties

    public int XmlComponentId
    {
      get
      {
        return xmlComponentId;
      }
    }

    #endregion

    #region Public methods

    public void Write(XmlWriter writer)
    {
      // Facets with no mapped name write nothing.
      if (!string.IsNullOrEmpty(attrStr))
      {
        // E.g. code LX with value 10 writes an xsd:maxLength element whose value attribute is 10.
        writer.WriteStartElement(string.Format("xsd:{0}", attrStr));
        writer.WriteAttributeString("value", this.value);
        writer.WriteEndElement();
      }
    }
    #endregion
  }
}
