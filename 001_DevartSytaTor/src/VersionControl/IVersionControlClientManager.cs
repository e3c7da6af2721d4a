/*
 * Hands out and takes back version control clients per repository info, and tells whether a
 * repository allows multiple connections.
 */
namespace Devart.SytaTor.VersionControl
{
  public interface IVersionControlClientManager
  {
    bool IsMultipleConnectionsAllowed(IRepositoryInfo repositoryInfo);

    IVersionControlClient GetClient(IRepositoryInfo info);

    void ReleaseClient(IVersionControlClient client);
  }
}
