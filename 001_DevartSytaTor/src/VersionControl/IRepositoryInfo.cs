/*
 * Describes a repository by name, remote and local folders, and its read-only version control
 * type.
 */
namespace Devart.SytaTor.VersionControl
{
  public interface IRepositoryInfo
  {
    string Name { get; set; }

    string RemoteFolder { get; set; }

    string LocalFolder { get; set; }
    
    VersionControlType VersionControl { get; }
  }
}
