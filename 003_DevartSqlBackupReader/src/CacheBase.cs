/*
 * Provides lazily loaded catalog data about XML schema components, shared by the user-collection
 * cache and the system cache. Each of the four public collections is filled on first access from a
 * command supplied by the subclass. The reader is consumed row by row into a list or dictionary,
 * and the command and reader are disposed afterwards. Namespace and qualification handling is left
 * abstract for subclasses. `XmlSchemaProvider` supplies the commands and wildcard lookups.
 * Components are built by passing the cache itself to `XmlComponent.GetXmlComponent`.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Dictionary key pairing a component id with a placed component id. `Equals` compares both
  /// fields. The XOR hash makes (3,5) and (5,3) collide at 6, but `Equals` still tells them apart.
  /// </summary>
  internal struct ComponentPlacementKey
  {
    public readonly int ComponentId;
    public readonly int PlacementComponentId;

    public ComponentPlacementKey(int componentId, int placementComponentId)
    {
      this.ComponentId = componentId;
      this.PlacementComponentId = placementComponentId;
    }

    /// <summary>
    /// Takes the `ComponentId` of each node's `Component`.
    /// </summary>
    public ComponentPlacementKey(XmlComponentNode componentNode, XmlComponentNode placementNode)
        : this(componentNode.Component.ComponentId, placementNode.Component.ComponentId)
    {
    }

    public override bool Equals(object obj)
    {
      if (!(obj is ComponentPlacementKey))
        return false;
      ComponentPlacementKey key = (ComponentPlacementKey)obj;
      return key.ComponentId == this.ComponentId && key.PlacementComponentId == this.PlacementComponentId;
    }

    public override int GetHashCode()
    {
      return this.ComponentId ^ this.PlacementComponentId;
    }
  }

  internal abstract class CacheBase
  {
    private readonly XmlSchemaProvider xmlSchemaProvider;

    /// <summary>
    /// These stay null until the matching property is first read, and are then kept for the
    /// lifetime of the cache with no reload.
    /// </summary>
    private List<XmlComponent> components;
    private Dictionary<ComponentPlacementKey, List<XmlSchemaComponentPlacement>> componentPlacements;
    private Dictionary<int, List<XmlSchemaFacet>> componentIdToFacets = null;
    private Dictionary<int, char> modelGroupToCompositor = null;

    public CacheBase(XmlSchemaProvider xmlSchemaProvider)
    {
      this.xmlSchemaProvider = xmlSchemaProvider;
    }

    #region Abstract methods

    public abstract bool AttributeDefaultQualified { get; set; }
    public abstract bool ElementDefaultQualified { get; set; }
    public abstract void AddLocalDefinedComponent(string componentName);
    public abstract void AddUsedNamespace(XmlSchemaId schemaId, bool attribute);
    public abstract string GetNamespacePrefix(XmlSchemaId schemaId);
    public abstract bool IsLocalDefined(string componentName);

    protected abstract DbCommand GetComponentsCommand();
    protected abstract DbCommand GetComponentPlacementsCommand();
    protected abstract DbCommand GetFacetsCommand();
    protected abstract DbCommand GetSchemaModelGroupsCommand();

    #endregion

    #region Protected methods
    /// <summary>
    /// If the command or reader throws, the field stays null, so the next access runs the query
    /// again.
    /// </summary>
    public List<XmlComponent> Components
    {
      get
      {
        if (components == null)
        {
          var cmd = GetComponentsCommand();
          using (cmd)
          {
            var reader = cmd.ExecuteReader();
            using (reader)
            {
              this.components = GetComponentList(reader);
            }
          }
        }
        return this.components;
      }
    }

    /// <summary>
    /// Keyed by (xml_component_id, placed_xml_component_id). A pair can hold several placements in
    /// reader order.
    /// </summary>
    public Dictionary<ComponentPlacementKey, List<XmlSchemaComponentPlacement>> ComponentPlacements
    {
      get
      {
        if (this.componentPlacements == null)
        {
          var cmdPlacements = GetComponentPlacementsCommand();
          using (cmdPlacements)
          {
            var reader = cmdPlacements.ExecuteReader();
            using (reader)
            {
              this.componentPlacements = GetComponentPlacements(reader);
            }

          }
        }
        return this.componentPlacements;
      }
    }

    /// <summary>
    /// Maps a component id to all of its facets. Components without facets have no key, so callers
    /// must use `TryGetValue` or `ContainsKey`.
    /// </summary>
    public Dictionary<int, List<XmlSchemaFacet>> ComponentIdToFacets
    {
      get
      {
        if (this.componentIdToFacets == null)
        {
          var cmdFacet = GetFacetsCommand();
          using (cmdFacet)
          {
            var reader = cmdFacet.ExecuteReader();
            using (reader)
            {
              this.componentIdToFacets = ReadFacets(reader);
            }

          }
        }
        return this.componentIdToFacets;
      }
    }

    /// <summary>
    /// Maps a model-group component id to the first character of its compositor column.
    /// </summary>
    public Dictionary<int, char> ModelGroupToCompositor
    {
      get
      {
        if (this.modelGroupToCompositor == null)
        {
          var schemaModelGroupsCommand = GetSchemaModelGroupsCommand();
          using (schemaModelGroupsCommand)
          {
            var sysSchemaModelGroupsReader = schemaModelGroupsCommand.ExecuteReader();
            using (sysSchemaModelGroupsReader)
            {
              modelGroupToCompositor = ReadSchemaModelGroupToCompositor(sysSchemaModelGroupsReader);
            }
          }
        }

        return this.modelGroupToCompositor;
      }
    }

    /// <summary>
    /// Passed straight to the provider on every call, and not cached here.
    /// </summary>
    public string GetWildcardNamespaces(int xmlComponentId)
    {
      return xmlSchemaProvider.GetWildcardNamespaces(xmlComponentId);
    }

    /// <summary>
    /// For example, the XSD namespace id with "string" gives "xsd:string". An unrecognised id gives
    /// an empty prefix, so the result is ":string".
    /// </summary>
    public string GetPrefixedName(int namespaceId, string name)
    {
      return GetNamespace(namespaceId) + ":" + name;
    }

    /// <summary>
    /// Only the three built-in namespace ids have prefixes; any other id maps to an empty string.
    /// </summary>
    protected string GetNamespace(int namespaceId)
    {
      switch (namespaceId)
      {
        case BackupInfoProvider.XSD_NAMESPACE_ID:
          return "xsd";
        case BackupInfoProvider.SQLT_NAMESPACE_ID:
          return "sqlt";
        case BackupInfoProvider.XML_NAMESPACE_ID:
          return "xml";
        default:
          return "";
      }
    }

    protected XmlSchemaProvider XmlSchemaProvider
    {
      get { return this.xmlSchemaProvider; }
    }
    #endregion

    #region Private Methods
    private List<XmlComponent> GetComponentList(DbDataReader reader)
    {
      List<XmlComponent> result = new List<XmlComponent>(10);
      // Rows are turned into components in reader order. The capacity of 10 is only an initial
      // size.
      while (reader.Read())
      {
        result.Add(XmlComponent.GetXmlComponent(reader, this));
      }
      return result;
    }

    /// <summary>
    /// Groups facets by their owning component id, creating each list on that component's first
    /// facet and keeping reader order within it.
    /// </summary>
    private Dictionary<int, List<XmlSchemaFacet>> ReadFacets(DbDataReader reader)
    {
      Dictionary<int, List<XmlSchemaFacet>> result = new Dictionary<int, List<XmlSchemaFacet>>(100);
      while (reader.Read())
      {
        XmlSchemaFacet xmlSchemaFacet = new XmlSchemaFacet(reader);
        List<XmlSchemaFacet> list;
        if (!result.TryGetValue(xmlSchemaFacet.XmlComponentId, out list))
        {
          list = new List<XmlSchemaFacet>();
          result.Add(xmlSchemaFacet.XmlComponentId, list);
        }
        list.Add(xmlSchemaFacet);
      }
      return result;
    }

    private Dictionary<ComponentPlacementKey, List<XmlSchemaComponentPlacement>>
      GetComponentPlacements(DbDataReader reader)
    {
      Dictionary<ComponentPlacementKey, List<XmlSchemaComponentPlacement>> result =
          new Dictionary<ComponentPlacementKey, List<XmlSchemaComponentPlacement>>();
      while (reader.Read())
      {
        // Direct int casts: a NULL or non-int value in either column throws.
        int componentId = (int)reader["xml_component_id"];
        int placedComponentId = (int)reader["placed_xml_component_id"];
        List<XmlSchemaComponentPlacement> placements;
        ComponentPlacementKey key = new ComponentPlacementKey(componentId, placedComponentId);
        if (!result.TryGetValue(key, out placements))
        {
          placements = new List<XmlSchemaComponentPlacement>(1);
          result.Add(key, placements);
        }
        placements.Add(new XmlSchemaComponentPlacement(reader));
      }
      return result;
    }

    /// <summary>
    /// Rows whose id is -1 are skipped. A repeated id makes `Add` throw `ArgumentException`, and an
    /// empty compositor string makes the `[0]` index throw.
    /// </summary>
    private Dictionary<int, char> ReadSchemaModelGroupToCompositor(DbDataReader sysSchemaModelGroupsReader)
    {
      Dictionary<int, char> result = new Dictionary<int, char>(10);

      while (sysSchemaModelGroupsReader.Read())
      {
        int XmlComponentId = (int)sysSchemaModelGroupsReader["xml_component_id"];
        if (XmlComponentId != -1)
          result.Add(XmlComponentId, ((string)sysSchemaModelGroupsReader["compositor"])[0]);
      }

      return result;
    }
    #endregion
  }
}
