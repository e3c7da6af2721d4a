/*
 * Holds the known repositories with lookup by name, add, remove, saving, and an event raised as a
 * collection change.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Devart.SytaTor.VersionControl
{
  public interface IVersionControlService
  {
    IEnumerable<IRepositoryInfo> Repositories { get; }

    IRepositoryInfo FindRepository(string name);

    void AddRepository(IRepositoryInfo repositoryInfo);

    void RemoveRepository(IRepositoryInfo repositoryInfo);

    void SaveRepositories();

    /// <summary>
    /// Same standard collection-changed delegate as LinksChanged on the source control service.
    /// </summary>
    event NotifyCollectionChangedEventHandler RepositoriesChanged;
  }
}
