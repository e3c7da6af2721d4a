/*
 * Forms a repository path can take when translated or combined: Clean, Uri, Specific, RemoteFolder
 * or Local.
 */
namespace Devart.SytaTor.VersionControl
{
  public enum RepositoryPathType
  {
    Clean,

    Uri,

    Specific,

    RemoteFolder,

    Local
  }
}
