using System;
using System.Drawing;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Handle ssms context menu and allow add new toolbar or submenu items
    /// </summary>
    public interface IObjectExplorerMenuHandler
    {
        /// <summary>
        /// Menu items are registered against a node type; the returned item serves as the parent
        /// for submenus.
        /// </summary>
        IDbExplorerMenuItem AddMenuItem(object command, NodeType nodeType);
        IDbExplorerMenuItem AddMenuItem(string text, Image image, NodeType nodeType, EventHandler invoke);
        IDbExplorerMenuItem AddSubMenuItem(IDbExplorerMenuItem parent, object command);
        IDbExplorerMenuItem AddSubMenuItem(IDbExplorerMenuItem parent, string text, Image image, EventHandler invoke);
        /// <summary>
        /// Inserts a separator under the given parent item.
        /// </summary>
        void AddSeparator(IDbExplorerMenuItem parent);
        /// <summary>
        /// Call after all items are added, so the handler starts reacting to the menu.
        /// </summary>
        void Start();
    }
}
