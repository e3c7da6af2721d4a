/*
 * Writes the opening xsd:schema element for a schema. It adds namespace declarations from the
 * cache, the attribute and element form defaults, and an xsd:import for each namespace flagged for
 * inclusion. The element is left open for child nodes and is closed by the node writer.
 */
using System.Xml;
using System.Collections.Generic;

namespace Devart.SqlBackupReader
{
  internal sealed class ShemaRootComponent : XmlComponent
  {
    #region Constructors

    /// <summary>
    /// int.MaxValue serves as the root's component id.
    /// </summary>
    public ShemaRootComponent(Cache cache)
      : base(int.MaxValue, cache)
    {
    }

    #endregion

    #region Overriden methods

    public override void Write(XmlWriter writer)
    {
      writer.WriteStartElement("xsd:schema");
      IEnumerable<XmlNamespaceInfo> namespaces = ((Cache)Cache).GetNamespaceInfos();
      foreach (XmlNamespaceInfo ni in namespaces)
      {
        if (!ni.includeOnly)
          writer.WriteAttributeString(ni.prefix, ni.namespaceName);
      }
      if (Cache.AttributeDefaultQualified)
        writer.WriteAttributeString("attributeFormDefault", "qualified");

      if (Cache.ElementDefaultQualified)
        writer.WriteAttributeString("elementFormDefault", "qualified");

      // A second pass is needed because every attribute of xsd:schema must be written before any
      // child element such as xsd:import.
      foreach (XmlNamespaceInfo ni in namespaces)
      {
          if (ni.include)
          {
              writer.WriteStartElement("xsd:import");
              writer.WriteAttributeString("namespace", ni.namespaceName);
              writer.WriteEndElement();
          }
      }
    }
    #endregion
  }
}
