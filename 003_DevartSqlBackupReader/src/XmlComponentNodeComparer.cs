/*
 * Orders sibling nodes for output. Nodes are ranked first by component category, then, for
 * elements whose types are both named, by whether the element's namespace is a user namespace.
 * Remaining ties go by ordinal name comparison and finally by component id.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Devart.SqlBackupReader
{
  internal sealed class XmlComponentNodeComparer: IComparer<XmlComponentNode>
  {
    #region Fields

    /// <summary>
    /// An entry's index in this list is its rank. Type components are looked up by T plus their
    /// kind, and all others by symbol space.
    /// </summary>
    private readonly static List<string> orderStr = new List<string>
      {"A", "TC", "E", "G", "TK", "M", "TL", "T", "TU", "N"};

    #endregion

    #region Private methods

    private int GetOrdinal(XmlComponent component)
    {
      int retval;
      
      if (component is TypeComponent)
      {
        // E.g. kind C finds TC at rank 1. A kind not in the list falls through to the symbol space
        // lookup, where T is rank 7.
        retval = orderStr.IndexOf("T" + ((TypeComponent)component).Kind.ToString());
        if (retval >= 0)
          return retval;
      }

      retval = orderStr.IndexOf(component.SymbolSpace.ToString());
      if (retval >= 0)
        return retval;
      
      // Unlisted categories rank after all others, at 10.
      return orderStr.Count;
    }

    #endregion

    #region IComparer<XmlComponentNode> Members

    public int Compare(XmlComponentNode node1, XmlComponentNode node2)
    {
      // The same id means the same component, so such nodes compare equal.
      if (node1.Component.ComponentId == node2.Component.ComponentId)
        return 0;

      int result = this.GetOrdinal(node1.Component) - this.GetOrdinal(node2.Component);
      if (result != 0)
        return result;

      //sort that elements where system components of type defined with target namespace is first
      if (node1.Component.GetType() == typeof(ElementComponent))
      {
        ElementComponent el1 = (ElementComponent)node1.Component;
        ElementComponent el2 = (ElementComponent)node2.Component;
        if (el1.TypeComponent != null && el1.TypeComponent.Name != null && el2.TypeComponent != null &&
          el2.TypeComponent.Name != null)
        {
          // false sorts before true, so elements in non-user namespaces come first.
          if (el1.XmlSchemaId.IsUserNamespace != el2.XmlSchemaId.IsUserNamespace)
            return el1.XmlSchemaId.IsUserNamespace.CompareTo(el2.XmlSchemaId.IsUserNamespace);
        }
      }

      result = CultureInfo.InvariantCulture.CompareInfo.Compare(
        node1.Component.Name, node2.Component.Name, CompareOptions.Ordinal);
      if (result != 0)
        return result;
      else
        return node1.Component.ComponentId - node2.Component.ComponentId;
    }

    #endregion
  }
}
