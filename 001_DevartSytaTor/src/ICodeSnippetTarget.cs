/*
 * Declares one operation that takes a code fragment to insert as a snippet.
 */
namespace Devart.SytaTor
{
    public interface ICodeSnippetTarget
    {
        void InsertSnippet(ICodeFragment snippet);
    }
}
