/*
 * Declares a factory that returns an editor object for a given editor kind and data type.
 */
namespace Devart.SytaTor
{
    public interface IRepositoryItemFactory
    {
        object CreateRepositoryEditor(RepositoryEditorType editorType, System.Type dataType);
    }
}
