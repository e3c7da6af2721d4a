/*
 * Fills the shared `CacheBase` collections from the system XML schema catalog, using the
 * provider's "Sys" commands instead of commands scoped to one collection. All namespace
 * bookkeeping here does nothing.
 */
using System.Data.Common;

namespace Devart.SqlBackupReader
{
  internal sealed class SysCache : CacheBase
  {
    public SysCache(XmlSchemaProvider xmlSchemaProvider)
      : base(xmlSchemaProvider)
    {
    }

    /// <summary>
    /// Always false; assignments are discarded.
    /// </summary>
    public override bool AttributeDefaultQualified
    {
      get
      {
        return false;
      }
      set { }
    }

    public override bool ElementDefaultQualified
    {
      get
      {
        return false;
      }
      set { }
    }

    /// <summary>
    /// These do nothing, so `GetNamespacePrefix` always returns an empty string and
    /// `IsLocalDefined` always returns false.
    /// </summary>
    public override void AddLocalDefinedComponent(string componentName) { }

    public override void AddUsedNamespace(XmlSchemaId schemaId, bool attribute) { }

    public override string GetNamespacePrefix(XmlSchemaId schemaId)
    {
      return "";
    }

    public override bool IsLocalDefined(string componentName)
    {
      return false;
    }

    protected override DbCommand GetComponentsCommand()
    {
      return XmlSchemaProvider.GetSysComponentsCommand();
    }

    protected override DbCommand GetComponentPlacementsCommand()
    {
      return XmlSchemaProvider.GetSysComponentPlacementsCommand();
    }

    protected override DbCommand GetFacetsCommand()
    {
      return XmlSchemaProvider.GetSysFacetsCommand();
    }

    protected override DbCommand GetSchemaModelGroupsCommand()
    {
      return XmlSchemaProvider.GetSysSchemaModelGroupsCommand();
    }
  }
}
