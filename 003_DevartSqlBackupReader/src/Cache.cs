/*
 * Caches the XML schema component metadata and namespace bookkeeping for one user schema
 * collection, identified by `schemaId`. While a schema is being generated, callers report
 * referenced namespaces through `AddUsedNamespace` and qualified-form flags through the two
 * default-qualified setters. They then read prefixes back with `GetNamespacePrefix` and the
 * collected declarations with `GetNamespaceInfos`. Numbering of generated "nsN" prefixes starts at
 * the counter passed to the constructor, and `NamespaceCounter` exposes where it ended. The four
 * command builders are all scoped by one lazily built components string, so the catalog queries in
 * `CacheBase` cover the same component set.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Devart.SqlBackupReader
{
  internal sealed class Cache : CacheBase
  {
    /// <summary>
    /// Used as a set: each entry has the component name as both key and value.
    /// </summary>
    private readonly Dictionary<string, string> localDefinedComponents;
    private readonly XmlSchemaId schemaId;

    private readonly List<XmlNamespaceInfo> namespaceInfos;

    /// <summary>
    /// Null means the setter was never called. The getter then reports false; afterwards the stored
    /// value is the AND of every value assigned.
    /// </summary>
    private bool? attributeDefaultQualified;
    private bool? elementDefaultQualified;
    private int namespaceCounter;
    private XmlNamespaceInfo defaultNamespaceInfo;

    public Cache(XmlSchemaId schemaId, XmlSchemaProvider xmlSchemaProvider, int namespaceCounter)
        : base(xmlSchemaProvider)
    {
      this.schemaId = schemaId;
      this.namespaceCounter = namespaceCounter;
      this.localDefinedComponents = new Dictionary<string, string>();
      this.namespaceInfos = new List<XmlNamespaceInfo>();
      this.defaultNamespaceInfo = null;
    }

    public int NamespaceCounter
    {
      get { return this.namespaceCounter; }
    }

    public override bool AttributeDefaultQualified
    {
      get
      {
        return attributeDefaultQualified.GetValueOrDefault(false);
      }
      set
      {
        // `GetValueOrDefault(true)` makes the first assignment store `value` unchanged, and later
        // ones can only clear it. For example, set true then false gives false, and set false then
        // true stays false.
        this.attributeDefaultQualified = this.attributeDefaultQualified.GetValueOrDefault(true) & value;
      }
    }

    public override bool ElementDefaultQualified
    {
      get
      {
        return this.elementDefaultQualified.GetValueOrDefault(false);
      }
      set
      {
        this.elementDefaultQualified = this.elementDefaultQualified.GetValueOrDefault(true) & value;
      }
    }

    public override void AddLocalDefinedComponent(string componentName)
    {
      if (!this.localDefinedComponents.ContainsKey(componentName))
        this.localDefinedComponents.Add(componentName, componentName);
    }

    /// <summary>
    /// Collection id 0 is ignored. Every other id falls into one of three cases below, each
    /// choosing a prefix, a namespace flag and the id the entry is stored under.
    /// </summary>
    public override void AddUsedNamespace(XmlSchemaId xmlSchemaId, bool includeOnly)
    {
      if (xmlSchemaId.CollectionId == 0)
        return;

      string prefix;
      bool isNameSpace;
      bool needNewPrefix = false;
      bool isCurrentSchema = false;

      // Built-in namespace: the prefix comes from `GetNamespace`, the XSD namespace is flagged as
      // not a namespace, and the entry is keyed under collection -1.
      if (!xmlSchemaId.IsUserCollection)
      {
        prefix = "xmlns:" + GetNamespace(xmlSchemaId.NamespaceId);
        isNameSpace = (xmlSchemaId.NamespaceId != BackupInfoProvider.XSD_NAMESPACE_ID);
        xmlSchemaId = new XmlSchemaId(-1, xmlSchemaId.NamespaceId);
      }
      else if (xmlSchemaId == this.schemaId)
      {  // current schema
        prefix = "xmlns:t";
        isNameSpace = false;
        isCurrentSchema = true;
      }
      else
      {
        // Any other user collection gets the next "nsN" prefix, and its id is re-keyed under the
        // current collection id before the name lookup.
        needNewPrefix = true;
        prefix = "xmlns:ns" + this.namespaceCounter;
        isNameSpace = true;
        xmlSchemaId = new XmlSchemaId(this.schemaId.CollectionId, xmlSchemaId.NamespaceId);
      }

      var nameSpaceName = this.XmlSchemaProvider.GetNamespaceName(xmlSchemaId);

      // When the provider yields a null or empty name, nothing is recorded and the counter does
      // not move.
      if (!string.IsNullOrEmpty(nameSpaceName))
      {
        if (isCurrentSchema)
          this.defaultNamespaceInfo = new XmlNamespaceInfo(false, xmlSchemaId, "targetNamespace", nameSpaceName, false, false);

        XmlNamespaceInfo namespaceInfo = new XmlNamespaceInfo(needNewPrefix, xmlSchemaId, prefix, nameSpaceName, isNameSpace, includeOnly);
        // The counter advances only when a new entry is actually added. For example, with a
        // counter of 2 the first foreign namespace gets "xmlns:ns2" and the counter becomes 3.
        if (!this.namespaceInfos.Contains(namespaceInfo))
        {
          this.namespaceInfos.Add(namespaceInfo);

          if (needNewPrefix)
            ++this.namespaceCounter;
        }
      }
    }

    /// <summary>
    /// Returns the full "xmlns:..." prefix stored for the id, or an empty string if none was
    /// recorded. Collection id 0 is first resolved to the current collection.
    /// </summary>
    public override string GetNamespacePrefix(XmlSchemaId aSchemaId)
    {
      if (aSchemaId.CollectionId == 0)
        aSchemaId = new XmlSchemaId(this.schemaId.CollectionId, aSchemaId.NamespaceId);
      XmlNamespaceInfo result = this.namespaceInfos.Find((XmlNamespaceInfo info) => info.schemaId == aSchemaId && info.prefix.StartsWith("xmlns"));
      if (result != null)
        return result.prefix;
      return "";
    }

    public override bool IsLocalDefined(string componentName)
    {
      return componentName != null && this.localDefinedComponents.ContainsKey(componentName);
    }

    /// <summary>
    /// Sorts the stored list in place: built-in entries first (false sorts before true), then by
    /// ascending namespace id. The targetNamespace entry is appended last to a copy, so the stored
    /// list never contains it.
    /// </summary>
    public IEnumerable<XmlNamespaceInfo> GetNamespaceInfos()
    {
      this.namespaceInfos.Sort((XmlNamespaceInfo left, XmlNamespaceInfo right)
          => {
            int compResult = left.schemaId.IsUserCollection.CompareTo(right.schemaId.IsUserCollection);
            if (compResult != 0)
              return compResult;
            return left.schemaId.NamespaceId - right.schemaId.NamespaceId;
          });

      if (this.defaultNamespaceInfo == null)
        return this.namespaceInfos;
      return new List<XmlNamespaceInfo>(this.namespaceInfos) { this.defaultNamespaceInfo };
    }

    protected override DbCommand GetComponentsCommand()
    {
      return XmlSchemaProvider.GetComponentsCommand(schemaId, ComponentsStr);
    }

    protected override DbCommand GetComponentPlacementsCommand()
    {
      return XmlSchemaProvider.GetComponentPlacementsCommand(this.ComponentsStr);
    }

    protected override DbCommand GetFacetsCommand()
    {
      return XmlSchemaProvider.GetFacetsCommand(this.ComponentsStr);
    }

    protected override DbCommand GetSchemaModelGroupsCommand()
    {
      return XmlSchemaProvider.GetSchemaModelGroupsCommand(this.ComponentsStr);
    }

    /// <summary>
    /// Built on first use from `schemaId` and then reused by all four command builders.
    /// </summary>
    private string componentsStr;
    private string ComponentsStr
    {
      get
      {
        if (componentsStr == null)
          componentsStr = XmlSchemaProvider.GetComponentsStr(schemaId);
        return componentsStr;
      }
    }
  }
}
