/*
 * Declares a reader with a name and dependency names that builds a query for a given database
 * name, consumes an IDataReader, and has hooks before and after fetching.
 */
using System.Collections.Generic;
using System.Data;

namespace Devart.SytaTor.Repository
{
  public interface IServerReader
  {
    IServerReaderContext Context { get; set; }
    
    IList<string> DependsOn { get; }

    string Name { get; }

    void AfterFetch();

    void BeforeFetch();

    string GetQuery(string databaseName);

    void Read(IDataReader reader);

  }
}
