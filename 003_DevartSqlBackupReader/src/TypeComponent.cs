/*
 * Represents a simple or complex type read from a component row and writes its XSD form. Write
 * opens xsd:complexType (with simpleContent or complexContent) or xsd:simpleType, and emits mixed,
 * abstract, block and final from the status bit flags. It then opens xsd:restriction or
 * xsd:extension with a base taken from the component wrapper, and for list and union kinds it
 * opens xsd:list or xsd:union naming the item types. Child nodes are written inside the open
 * elements, WriteEnding appends the facets, and the node writer closes everything. Nothing is
 * written for a scoped type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Xml;

namespace Devart.SqlBackupReader
{
  internal sealed class TypeComponent : XmlComponent
  {
    #region Fields

    /// <summary>
    /// Item types for list and union kinds, kept unique by ComponentId through
    /// AddItemTypeComponent.
    /// </summary>
    private readonly List<TypeComponent> itemTypeComponents;

    /// <summary>
    /// Kind codes used here: K and C are complex (C with simple content), L is list, U is union.
    /// Any other code is written as a plain simpleType.
    /// </summary>
    private char kind;

    /// <summary>
    /// R opens xsd:restriction and X opens xsd:extension; other codes open neither.
    /// </summary>
    private char derivation;

    private List<XmlSchemaFacet> xmlSchemaFacets;

    [Flags]
    private enum TypeStatus
    {
      is_abstract = 0x0001,
      allows_mixed_content = 0x0002,
      is_extension_blocked = 0x0004,
      is_restriction_blocked = 0x0008,
      is_final_extension = 0x0010,
      is_final_restriction = 0x0020,
      is_final_list_member = 0x0040,
      is_final_union_member = 0x0080,
      is_all_blocked = is_extension_blocked | is_restriction_blocked,
      is_final_complex_all = is_final_extension | is_final_restriction,
      is_final_simple_all = is_final_list_member | is_final_union_member | is_final_restriction
    }

    #endregion
 
    #region Constructors

    // copy constructor
    public TypeComponent(TypeComponent typeComponent)
      : base(typeComponent)
    {
      this.kind = typeComponent.kind;
      this.derivation = typeComponent.derivation;
      // The facet list is shared with the source, while the item list is copied, so adding items
      // to the clone leaves the original unchanged.
      this.xmlSchemaFacets = typeComponent.xmlSchemaFacets;
      this.itemTypeComponents = new List<TypeComponent>(typeComponent.itemTypeComponents);
    }

    public TypeComponent(DbDataReader reader, CacheBase cache)
      : base(reader, cache)
    {
      // Only the first character of each column is kept.
      kind = ((string)reader["kind"])[0];
      derivation = ((string)reader["derivation"])[0];
      // Named user types are registered as locally defined so that GetComponentName and the
      // wrapper can qualify references to them with a namespace prefix.
      if (IsUserComponent && !string.IsNullOrEmpty(this.Name))
        cache.AddLocalDefinedComponent(this.Name);
      itemTypeComponents = new List<TypeComponent>();
    }

    #endregion

    #region Public methods

    public bool IsComplexType
    {
      get
      {
        return (Kind == 'K');
      }
    }

    public bool IsComplexSimpleType
    {
      get
      {
        return (Kind == 'C');
      }
    }

    public char Derivation
    {
      get
      {
        return derivation;
      }
    }

    public char Kind
    {
      get
      {
        return kind;
      }
    }

    public List<XmlSchemaFacet> XmlSchemaFacets
    {
      get
      {
        return xmlSchemaFacets;
      }
      set
      {
        xmlSchemaFacets = value;
      }
    }

    public void AddItemTypeComponent(TypeComponent typeComponent)
    {
      // Duplicate ComponentIds are ignored, so the same item type appears only once in itemType or
      // memberTypes.
      TypeComponent result = itemTypeComponents.Find(
        delegate(TypeComponent component) { return component.ComponentId == typeComponent.ComponentId; });

      if (result == null)
        itemTypeComponents.Add(typeComponent);
    }

    #endregion

    #region Overriden methods

    public override void Write(XmlWriter writer)
    {
      if (!this.HasScopingComponent)
      {
        string childElementName;
        if (kind == 'K' || kind == 'C')
        {
          writer.WriteStartElement("xsd:complexType");
          if (!string.IsNullOrEmpty(Name))
            writer.WriteAttributeString("name", Name);

          if (this.AllowsMixedContent)
            writer.WriteAttributeString("mixed", "true");

          if ((this.Status & TypeStatus.is_abstract) != 0)
            writer.WriteAttributeString("abstract", "true");

          // Masking with both block bits picks one value: status 0x0004 gives extension, 0x0008
          // gives restriction, 0x000C gives #all, and 0 writes no block attribute.
          switch (this.Status & TypeStatus.is_all_blocked)
          {
            case TypeStatus.is_extension_blocked:
              writer.WriteAttributeString("block", "extension");
              break;
            case TypeStatus.is_restriction_blocked:
              writer.WriteAttributeString("block", "restriction");
              break;
            case TypeStatus.is_all_blocked:
              writer.WriteAttributeString("block", "#all");
              break;
          }

          // Same pattern for final on complex types: 0x0010 gives extension, 0x0020 gives
          // restriction and 0x0030 gives #all.
          switch (this.Status & TypeStatus.is_final_complex_all)
          {
            case TypeStatus.is_final_extension:
              writer.WriteAttributeString("final", "extension");
              break;
            case TypeStatus.is_final_restriction:
              writer.WriteAttributeString("final", "restriction");
              break;
            case TypeStatus.is_final_complex_all:
              writer.WriteAttributeString("final", "#all");
              break;
          }

          if (kind == 'C')
            writer.WriteStartElement("xsd:simpleContent");
          else
            writer.WriteStartElement("xsd:complexContent");

          // mixed is written on the content element as well as on xsd:complexType.
          if (AllowsMixedContent)
            writer.WriteAttributeString("mixed", "true");
        }
        else
        {
          writer.WriteStartElement("xsd:simpleType");
          if (!string.IsNullOrEmpty(Name))
            writer.WriteAttributeString("name", Name);
          string finalValue = "";
          // #all is written only when all three simple-final bits are set. Otherwise the set bits
          // are joined with spaces, e.g. status 0x0060 (restriction plus list) gives
          // final="restriction list".
          if ((this.Status & TypeStatus.is_final_simple_all) == TypeStatus.is_final_simple_all)
            finalValue = "#all";
          else 
          {
            if ((this.Status & TypeStatus.is_final_restriction) != 0)
              finalValue = "restriction";

            if ((this.Status & TypeStatus.is_final_list_member) != 0)
            {
              if (finalValue.Length > 0)
                finalValue += " ";
              finalValue += "list";
            }
            if ((this.Status & TypeStatus.is_final_union_member) != 0)
            {
              if (finalValue.Length > 0)
                finalValue += " ";
              finalValue += "union";
            }
          }
          if (finalValue.Length > 0)
            writer.WriteAttributeString("final", finalValue);
        }
          
        switch (derivation)
        {
          case 'R':
            writer.WriteStartElement("xsd:restriction");
            break;
          case 'X':
            writer.WriteStartElement("xsd:extension");
            break;
        }

        // The base attribute lands on whichever element was opened last; with no derivation code,
        // that is the type element itself.
        if (this.ComponentWrapper != null)
        {
          string baseValue = ComponentWrapper.GetPrefixedComponentName();
          if (!string.IsNullOrEmpty(baseValue))
          {
            writer.WriteAttributeString("base", baseValue);
          }
        }

        // A mixed-content type stops here, so no list or union element is written for it.
        if (this.AllowsMixedContent)
          return;

        childElementName = null;
        switch (kind)
        {
          case 'L':
            writer.WriteStartElement("xsd:list");
            childElementName = "itemType";
            break;
          case 'U':
            writer.WriteStartElement("xsd:union");
            childElementName = "memberTypes";
            break;
        }

        if (childElementName != null)
        {
          StringBuilder value = new StringBuilder();

          // Unnamed item types are skipped, and names are space-separated, so named items a and b
          // give itemType="a b" or memberTypes="a b".
          foreach (TypeComponent itemType in this.itemTypeComponents)
          {
            if (!string.IsNullOrEmpty(itemType.Name))
            {
              if (value.Length > 0)
              {
                value.Append(" ");
              }
              value.Append(itemType.GetComponentName(false, this.Cache));
            }
          }

          if (value.Length > 0)
          {
            writer.WriteAttributeString(childElementName, value.ToString());
          }
        }
      }
    }
  
    public override void WriteEnding(XmlWriter writer)
    {
      // Runs after the child nodes, so the facets land inside the innermost still-open element,
      // such as xsd:restriction. Each facet closes its own element.
      if (!this.HasScopingComponent && this.xmlSchemaFacets != null)
      {
        foreach (XmlSchemaFacet f in this.xmlSchemaFacets)
        {
          f.Write(writer);
        }
      }
    }
    
    #endregion

    #region Private properties

    private TypeStatus Status
    {
      get
      {
        return (TypeStatus)base.status;
      }
    }

    private bool AllowsMixedContent
    {
      get
      {
        return (this.Status & TypeStatus.allows_mixed_content) != 0;
      }
    }

    #endregion

    #region ICloneable Members

    public override object Clone()
    {
      return new TypeComponent(this);
    }

    #endregion
  }
}
