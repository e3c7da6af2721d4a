/*
 * Turns catalog rows into XML schema text. GetXmlSchemaText resolves a schema and collection name
 * to a collection id, creates one XmlSchemaBuilder per namespace, and caches the resulting
 * XmlSchemaCollection by name. The builders and SysCache receive this provider. The public
 * Get*Command methods hand out commands over the one shared connection, filtered either by a
 * comma-separated id list from GetComponentsStr or by the built-in collection id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Namespace ids of the built-in XML schema collection.
  /// </summary>
  internal static class BackupInfoProvider
  {
    public const int XSD_NAMESPACE_ID = 1;
    public const int SQLT_NAMESPACE_ID = 2;
    public const int XML_NAMESPACE_ID = 3;
  }

  /// <summary>
  /// Rebuilds the text of XML schema collections from the xml_schema_* catalog views. Component id
  /// lists are handed to the queries as one comma-separated parameter.
  /// </summary>
  internal sealed class XmlSchemaProvider : IDisposable
  {
    /// <summary>
    /// The id of the built-in collection: GetNamespaceName uses it in place of a collection id of
    /// -1, and every Sys command is bound to it.
    /// </summary>
    private const int SysCollectionId = 1;
    private const string ComponentFilter = "instr(',' || @components || ',', ',' || xml_component_id || ',') > 0";

    private readonly BackupMetadataConnection connection;
    /// <summary>
    /// Filled only after a collection id is found, so a name that is not found is queried again on
    /// every call.
    /// </summary>
    private readonly Dictionary<XmlSchemaCollectionName, XmlSchemaCollection> collections =
      new Dictionary<XmlSchemaCollectionName, XmlSchemaCollection>();
    private SysCache sysCache;

    public XmlSchemaProvider(BackupMetadataConnection connection)
    {
      this.connection = connection;
    }

    /// <summary>
    /// Created on first read with this provider; Dispose drops it, so a later read builds a fresh
    /// one.
    /// </summary>
    public SysCache SysCache
    {
      get
      {
        if (sysCache == null)
          sysCache = new SysCache(this);
        return sysCache;
      }
    }

    /// <summary>
    /// XML_SCHEMA_NAMESPACE(schema, collection): all namespaces of the collection, one schema each.
    /// Null when the collection is not found.
    /// </summary>
    public string GetXmlSchemaText(string schemaName, string collectionName)
    {
      if (schemaName == null || collectionName == null)
        return null;
      XmlSchemaCollectionName name = new XmlSchemaCollectionName(schemaName, collectionName);
      XmlSchemaCollection collection;
      // A cached collection skips both queries and goes straight to GetText.
      if (!collections.TryGetValue(name, out collection))
      {
        object collectionId;
        using (DbCommand cmd = CreateCommand(@"SELECT c.xml_collection_id FROM sys.xml_schema_collections c
            JOIN sys.schemas s ON s.schema_id = c.schema_id WHERE c.name = @name AND s.name = @schema"))
        {
          AddParameter(cmd, "name", collectionName);
          AddParameter(cmd, "schema", schemaName);
          collectionId = cmd.ExecuteScalar();
        }
        // ExecuteScalar gives null when no row matched and DBNull when the id column is null; in
        // either case nothing is cached.
        if (collectionId == null || collectionId == DBNull.Value)
          return null;
        int id = Convert.ToInt32(collectionId);
        collection = new XmlSchemaCollection(this, schemaName, collectionName);
        // Namespaces are read in ascending id order, and each gets its own builder keyed by the
        // collection and namespace ids.
        using (DbCommand cmd = CreateCommand(@"SELECT xml_namespace_id FROM sys.xml_schema_namespaces
            WHERE xml_collection_id = @collection ORDER BY xml_namespace_id"))
        {
          AddParameter(cmd, "collection", id);
          using (DbDataReader reader = cmd.ExecuteReader())
            while (reader.Read())
              collection.AddSchemaBuilder(new XmlSchemaBuilder(this, new XmlSchemaId(id, Convert.ToInt32(reader[0]))));
        }
        collections.Add(name, collection);
      }
      return collection.GetText();
    }

    public string GetNamespaceName(XmlSchemaId schemaId)
    {
      using (DbCommand cmd = CreateCommand(@"SELECT name FROM sys.xml_schema_namespaces
          WHERE xml_collection_id = @collection AND xml_namespace_id = @namespace"))
      {
        // A collection id of -1 is looked up under the built-in collection's id 1.
        AddParameter(cmd, "collection", schemaId.CollectionId == -1 ? SysCollectionId : schemaId.CollectionId);
        AddParameter(cmd, "namespace", schemaId.NamespaceId);
        return cmd.ExecuteScalar() as string;
      }
    }

    /// <summary>
    /// The namespaces of a wildcard component, separated by spaces.
    /// </summary>
    public string GetWildcardNamespaces(int xmlComponentId)
    {
      var names = new List<string>();
      using (DbCommand cmd = CreateCommand(@"SELECT namespace FROM sys.xml_schema_wildcard_namespaces
          WHERE xml_component_id = @component"))
      {
        AddParameter(cmd, "component", xmlComponentId);
        using (DbDataReader reader = cmd.ExecuteReader())
          while (reader.Read())
            names.Add(reader[0] as string);
      }
      // No rows give an empty string. A null namespace becomes an empty entry, which leaves two
      // spaces in a row.
      return string.Join(" ", names.ToArray());
    }

    /// <summary>
    /// Ids of the components of one namespace of a collection, separated by commas.
    /// </summary>
    public string GetComponentsStr(XmlSchemaId schemaId)
    {
      StringBuilder ids = new StringBuilder();
      using (DbCommand cmd = CreateCommand(@"SELECT xml_component_id FROM sys.xml_schema_components
          WHERE xml_collection_id = @collection AND xml_namespace_id = @namespace ORDER BY xml_component_id"))
      {
        AddParameter(cmd, "collection", schemaId.CollectionId);
        AddParameter(cmd, "namespace", schemaId.NamespaceId);
        using (DbDataReader reader = cmd.ExecuteReader())
          while (reader.Read())
          {
            // The comma goes before every id but the first, so ids 5, 12 and 40 give "5,12,40" and
            // no rows give an empty string, the form ComponentFilter expects.
            if (ids.Length > 0)
              ids.Append(',');
            ids.Append(Convert.ToInt32(reader[0]));
          }
      }
      return ids.ToString();
    }

    /// <summary>
    /// Returns an undisposed command that the caller owns and must dispose; this method and the
    /// next three filter by the same id list.
    /// </summary>
    public DbCommand GetComponentsCommand(XmlSchemaId schemaId, string componentsStr)
    {
      return CreateComponentCommand("SELECT * FROM sys.xml_schema_components WHERE " + ComponentFilter +
        " ORDER BY xml_component_id", componentsStr);
    }

    public DbCommand GetComponentPlacementsCommand(string componentsStr)
    {
      return CreateComponentCommand("SELECT * FROM sys.xml_schema_component_placements WHERE " + ComponentFilter +
        " ORDER BY xml_component_id, placement_id", componentsStr);
    }

    public DbCommand GetFacetsCommand(string componentsStr)
    {
      return CreateComponentCommand("SELECT * FROM sys.xml_schema_facets WHERE " + ComponentFilter +
        " ORDER BY xml_component_id, facet_id", componentsStr);
    }

    public DbCommand GetSchemaModelGroupsCommand(string componentsStr)
    {
      return CreateComponentCommand("SELECT * FROM sys.xml_schema_model_groups WHERE " + ComponentFilter, componentsStr);
    }

    /// <summary>
    /// The Sys commands take no list: placements, facets and model groups are joined to their
    /// components to keep only those in collection 1.
    /// </summary>
    public DbCommand GetSysComponentsCommand()
    {
      return CreateSysCommand("SELECT * FROM sys.xml_schema_components WHERE xml_collection_id = @collection ORDER BY xml_component_id");
    }

    public DbCommand GetSysComponentPlacementsCommand()
    {
      return CreateSysCommand(@"SELECT p.* FROM sys.xml_schema_component_placements p
        JOIN sys.xml_schema_components c ON c.xml_component_id = p.xml_component_id
        WHERE c.xml_collection_id = @collection ORDER BY p.xml_component_id, p.placement_id");
    }

    public DbCommand GetSysFacetsCommand()
    {
      return CreateSysCommand(@"SELECT f.* FROM sys.xml_schema_facets f
        JOIN sys.xml_schema_components c ON c.xml_component_id = f.xml_component_id
        WHERE c.xml_collection_id = @collection ORDER BY f.xml_component_id, f.facet_id");
    }

    public DbCommand GetSysSchemaModelGroupsCommand()
    {
      return CreateSysCommand(@"SELECT g.* FROM sys.xml_schema_model_groups g
        JOIN sys.xml_schema_components c ON c.xml_component_id = g.xml_component_id
        WHERE c.xml_collection_id = @collection");
    }

    /// <summary>
    /// Each call makes a new command over the shared connection.
    /// </summary>
    private DbCommand CreateCommand(string sql)
    {
      return new BackupMetadataCommand(sql, connection);
    }

    private DbCommand CreateComponentCommand(string sql, string componentsStr)
    {
      DbCommand cmd = CreateCommand(sql);
      AddParameter(cmd, "components", componentsStr);
      return cmd;
    }

    private DbCommand CreateSysCommand(string sql)
    {
      DbCommand cmd = CreateCommand(sql);
      AddParameter(cmd, "collection", SysCollectionId);
      return cmd;
    }

    /// <summary>
    /// The parameter comes from the command itself, so it fits the command's provider; names are
    /// passed without a prefix.
    /// </summary>
    private static void AddParameter(DbCommand cmd, string name, object value)
    {
      DbParameter parameter = cmd.CreateParameter();
      parameter.ParameterName = name;
      parameter.Value = value;
      cmd.Parameters.Add(parameter);
    }

    /// <summary>
    /// Clears the cache and drops SysCache; the connection the caller passed in is not disposed
    /// here.
    /// </summary>
    public void Dispose()
    {
      collections.Clear();
      sysCache = null;
    }
  }
}
