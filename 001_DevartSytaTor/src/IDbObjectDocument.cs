/*
 * Connectable, split-layout document for one database object. It is initialized with a hierarchy
 * and the object, can select sub-objects and compile, and opens, shows or hides views by name.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDbObjectDocument : IDocument, IConnectable, ISupportSplittedLayout
    {
        IDbObject DbObject { get; }
        IHierarchy DbObjectHierarchy { get; }
        bool IsPinned { get; set; }
        bool IsReloading { get; }
        bool IsRunning { get; }
        void Initialize(IHierarchy dbObjectHierarchy, IDbObject dbObject);
        void SelectSubObject(IDbObject dbObject);
        void Compile(bool debug, bool showMessage);
        void OpenView(string viewName);
        void ShowView(string viewName);
        void HideView(string viewName);
    }
}
