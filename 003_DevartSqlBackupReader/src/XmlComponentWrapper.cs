/*
 * Refers to another component, such as a type's base, and produces the name used to reference it.
 * Constructing a wrapper records the component's namespace as used in the cache. The prefix rules
 * follow XmlComponent.GetComponentName, except that scoping is ignored and elements are not
 * excluded.
 */
namespace Devart.SqlBackupReader
{
  internal sealed class XmlComponentWrapper
  {
    #region Fields

    private readonly XmlComponent component;

    private readonly Cache cache;

    #endregion

    #region Constructors

    public XmlComponentWrapper(XmlComponent component, Cache cache)
    {
      this.component = component;
      this.cache = cache;

      // Each wrapped component's namespace is added to the cache's used namespaces.
      this.cache.AddUsedNamespace(component.XmlSchemaId, false);
    }

    #endregion

    #region Public methods

    public string GetPrefixedComponentName()
    {
      if (!component.IsUserComponent)
      {
        return cache.GetPrefixedName(component.XmlSchemaId.NamespaceId, component.Name);
      }
      else if (component.Is_qualified && cache.IsLocalDefined(component.Name))
      {
        string namespacePrefix = cache.GetNamespacePrefix(component.XmlSchemaId);
        if (!string.IsNullOrEmpty(namespacePrefix))
        {
          int i = namespacePrefix.IndexOf(':');
          if (i >= 0)
          {
            // The text after the first colon becomes the prefix. An empty or colon-free prefix
            // falls back to the bare name.
            return namespacePrefix.Substring(i + 1)  + ":" + component.Name;
          }
        }
      }
      return component.Name;
    }

    #endregion
  }
}
