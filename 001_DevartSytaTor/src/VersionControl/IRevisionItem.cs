/*
 * Describes one changed file or folder by change kind, native change text, path and old path.
 */
namespace Devart.SytaTor.VersionControl
{
  public interface IRevisionItem
  {
    RevisionItemType ItemType { get; }

    ChangeType ChangeType { get; }

    string NativeChangeTypeText { get; }

    string Path { get; }

    string OldPath { get; }
  }
}
