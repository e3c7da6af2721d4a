/*
 * Marks a revision item as a file or a folder.
 */
namespace Devart.SytaTor.VersionControl
{
  public enum RevisionItemType
  {
    File,

    Folder
  }
}
