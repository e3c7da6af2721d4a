/*
 * Exposes the selected Object Explorer node and the underlying WinForms TreeView.
 */
using System.Windows.Forms;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IObjectExplorerHelper
    {
        IDbExplorerNode GetSelectedNode();
        TreeView GetObjectExplorerTree();
    }
}
