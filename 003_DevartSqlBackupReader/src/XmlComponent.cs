/*
 * Holds the fields shared by all schema components. They are filled from a component row, by
 * copying another component, or from just an id for synthetic components. GetXmlComponent picks
 * the subclass from the symbol_space column. Subclasses override Write and WriteEnding; the node
 * tree calls Write before a node's children and WriteEnding after them. GetComponentName decides
 * whether a reference is written bare or with a namespace prefix, using the cache's
 * local-definition and prefix lookups.
 */
using System;
using System.Data.Common;
using System.Xml;

namespace Devart.SqlBackupReader
{
  internal class XmlComponent : ICloneable
  {
    #region Fields

    private readonly CacheBase cache;

    private readonly XmlSchemaId xmlSchemaId;

    private readonly int componentId;

    private readonly string name;

    private readonly string defval;

    private readonly bool is_qualified;

    private readonly char symbolSpace;

    /// <summary>
    /// Starts at 1 in every constructor.
    /// </summary>
    private int placementId;

    private bool isResolved;

    private bool hasScopingComponent;

    private XmlComponentWrapper componentWrapper;

    private int base_xml_component_id;

    private int scoping_xml_component_id;

    private XmlSchemaComponentPlacement componentPlacement;

    /// <summary>
    /// Raw bit flags from the status column; TypeComponent reads them as its TypeStatus flags.
    /// </summary>
    protected readonly int status;

    #endregion

    #region Constructors

    // copy constructor
    protected XmlComponent(XmlComponent comp)
    {
      cache = comp.cache;
      defval = "";
      placementId = 1;
      symbolSpace = comp.symbolSpace;
      componentId = comp.componentId;
      base_xml_component_id = comp.base_xml_component_id;
      scoping_xml_component_id = comp.scoping_xml_component_id;
      name = comp.Name;
      componentWrapper = comp.componentWrapper;
      is_qualified = comp.is_qualified;
      componentPlacement = comp.componentPlacement;
      xmlSchemaId = comp.xmlSchemaId;
      status = comp.status;
      isResolved = comp.isResolved;
      // defval and placementId are first reset and then overwritten from the source, so the copy
      // carries the source's values.
      defval = comp.defval;
      hasScopingComponent = comp.hasScopingComponent;
      placementId = comp.placementId;
    }

    protected XmlComponent(DbDataReader reader, CacheBase cache)
    {
      this.cache = cache;
      placementId = 1;

      symbolSpace = ((string)reader["symbol_space"])[0];
      componentId = (int)reader["xml_component_id"];
      // is_qualified is read as a 64-bit value and treated as true when non-zero.
      is_qualified = ((long)reader["is_qualified"] != 0);
      status = (int)reader["status"];
      xmlSchemaId = new XmlSchemaId((int)reader["xml_collection_id"],
                                    (int)reader["xml_namespace_id"]);

      // Nullable columns are checked by ordinal. A NULL leaves name and defval null and the two
      // ids at 0.
      int columnOrdinal = reader.GetOrdinal("name");
      if (!reader.IsDBNull(columnOrdinal))
        name = (string)reader["name"];

      columnOrdinal = reader.GetOrdinal("base_xml_component_id");
      if (!reader.IsDBNull(columnOrdinal))
        base_xml_component_id = reader.GetInt32(columnOrdinal);

      columnOrdinal = reader.GetOrdinal("scoping_xml_component_id");
      if (!reader.IsDBNull(columnOrdinal))
        scoping_xml_component_id = reader.GetInt32(columnOrdinal);

      columnOrdinal = reader.GetOrdinal("defval");
      if (!reader.IsDBNull(columnOrdinal))
        defval = reader.GetString(columnOrdinal);
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Used for synthetic components such as the schema root and generated model groups. Symbol
    /// space, schema id and status stay at their defaults.
    /// </summary>
    public XmlComponent(int componentId, CacheBase cache)
    {
      this.cache = cache;
      name = "";
      defval = "";
      placementId = 1;
      this.componentId = componentId;
    }

    public string GetComponentName(bool withoutPrefix, CacheBase cache)
    {
      // Built-in components get their prefix from the cache by namespace id.
      if (!IsUserComponent)
      {
        return cache.GetPrefixedName(XmlSchemaId.NamespaceId, Name);
      }
      else if (!withoutPrefix && is_qualified && (HasScopingComponent || (cache.IsLocalDefined(Name) && !(this is ElementComponent))))
      {
        // A user component gets a prefix only when it is qualified, a prefix is wanted, and it is
        // either scoped or a locally defined non-element. The text after the first colon of the
        // namespace prefix is used, e.g. xmlns:ns1 with name Item gives ns1:Item.
        string namespacePrefix = cache.GetNamespacePrefix(xmlSchemaId);
        if (!string.IsNullOrEmpty(namespacePrefix))
        {
          int i = namespacePrefix.IndexOf(':');
          if (i >= 0)
          {
            return namespacePrefix.Substring(i + 1) + ":" + Name;
          }
        }
      }

      // This is also the fallback when the prefix is empty or has no colon.
      return Name;
    }

    public string ComponentAttributeName()
    {
      // Scoped components are written as references, using ref rather than name.
      if (HasScopingComponent)
        return "ref";

      return "name";
    }

    #endregion

    #region Public properties

    public int PlacementId
    {
      get
      {
        return placementId;
      }
      set
      {
        placementId = value;
      }
    }

    public XmlSchemaId XmlSchemaId
    {
      get { return xmlSchemaId; }
    }

    public bool IsUserComponent
    {
      // Ids above 65535 count as user-defined, and the schema root's int.MaxValue id counts too.
      get { return componentId > 65535; }
    }

    public bool HasScopingComponent
    {
      get
      {
        return hasScopingComponent;
      }
      set
      {
        hasScopingComponent = value;
      }
    }

    public bool IsResolved
    {
      get
      {
        return isResolved;
      }
      set
      {
        isResolved = value;
      }
    }

    public bool IsNullComponentPlacement
    {
      get
      {
        // A scoping id of 0, the value left when the column is NULL, means no placement.
        return scoping_xml_component_id == 0;
      }
    }

    public bool Is_qualified
    {
      get { return is_qualified; }
    }

    public XmlSchemaComponentPlacement ComponentPlacement
    {
      get
      {
        // In that case the getter returns null even when a placement has been assigned.
        if (IsNullComponentPlacement)
          return null;
        return componentPlacement;
      }
      set
      {
        componentPlacement = value;
      }
    }

    #endregion

    static public XmlComponent GetXmlComponent(DbDataReader reader, CacheBase cache)
    {
      // Unknown symbol_space codes return null, so callers must handle a null component.
      switch (((string)reader["symbol_space"])[0])
      {
        case 'M':
          return new ModelGroupComponent(reader, cache);
        case 'G':
          return new AttributeGroupComponent(reader, cache);
        case 'A':
          return new AttributeComponent(reader, cache);
        case 'E':
          return new ElementComponent(reader, cache);
        case 'N':
          return new WildcardComponent(reader, cache);
        case 'T':
          return new TypeComponent(reader, cache);
        default:
          return null;
      }
    }

    #region Public properties

    public string Name
    {
      get { return name; }
    }

    public char SymbolSpace
    {
      get { return symbolSpace; }
    }

    public int Base_xml_component_id
    {
      get { return base_xml_component_id; }
    }

    public int Scoping_xml_component_id
    {
      get { return scoping_xml_component_id; }
      set { scoping_xml_component_id = value; }
    }

    public int ComponentId
    {
      get { return componentId; }
    }

    public void SetComponentWrapper(XmlComponentWrapper componentWrapper)
    {
      this.componentWrapper = componentWrapper;
    }

    #endregion

    public virtual void Write(XmlWriter writer)
    {
    }

    public virtual void WriteEnding(XmlWriter writer)
    {
    }

    #region Protected properties

    protected CacheBase Cache
    {
      get
      {
        return cache;
      }
    }

    protected XmlComponentWrapper ComponentWrapper
    {
      get
      {
        return componentWrapper;
      }
    }

    protected string DefVal
    {
      get { return defval; }
    }

    #endregion

    #region ICloneable

    public virtual object Clone()
    {
      // Only subclasses that override Clone support it.
      throw new NotSupportedException();
    }

    #endregion
  }
}
