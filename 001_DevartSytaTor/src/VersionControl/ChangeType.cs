/*
 * Kinds of change a revision item reports: Add, Remove, Modify or Rename.
 */
namespace Devart.SytaTor.VersionControl
{
  public enum ChangeType
  {
    Add,

    Remove,

    Modify,

    Rename
  }
}
