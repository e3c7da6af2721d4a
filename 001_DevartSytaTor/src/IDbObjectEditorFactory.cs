/*
 * Creates editing components: an editor for a given object, and editor forms, security editors and
 * collection viewers chosen by object type string.
 */
namespace Devart.SytaTor
{
    public interface IDbObjectEditorFactory
    {
        IDbObjectEditor CreateEditor(IDbObject dbObject);
        IDbObjectEditorForm CreateEditorForm(string objectType, string ownerObjectType);
        IDbSecurityEditor CreateSecurityEditor(string objectType, ISecurityManager securityManager);
        IDbObjectCollectionViewer CreateCollectionViewer(string objectType);
    }
}
