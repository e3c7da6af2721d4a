/*
 * Declares the shared state server readers work against: registered models and readers, per-reader
 * collections keyed by object type, root models per type, the parent model, a properties cache,
 * name, source and type helpers, server information and the default database.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.Repository
{
  public interface IServerReaderContext
  {
    void AddModel(IDbObjectModel model);

    void AddReader(IServerReader reader);
    
    /// <summary>
    /// Collections are looked up per reader and object type, while SetCollection supplies a
    /// reader's whole type-to-collection map at once.
    /// </summary>
    IDescribeModelCollection GetCollection(IServerReader reader, DbObjectType type);

    string DefaultDatabase { get; }

    string GetDatabaseName();

    ISchemaObjectNameConverter NameConverter { get; }

    IDbObjectModel Parent { get; }

    IPropertiesCache PropertiesCache { get; }

    IDbObjectModel GetRootModel(DbObjectType type);

    IServerInformation ServerInfo { get; }

    void SetCollection(IServerReader reader, IDictionary<DbObjectType, IDescribeModelCollection> collection);

    void SetRootModel(IDbObjectModel model);

    ISourceHelper SourceHelper { get; }

    IDataTypeHelper TypeHelper { get; }
    
    /// <summary>
    /// Info is the same ModelLoadUpInfo type that IObjectMapper.LoadUp takes in a list.
    /// </summary>
    ModelLoadUpInfo Info { get; }
  }
}
