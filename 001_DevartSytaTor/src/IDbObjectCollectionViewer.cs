/*
 * Viewer that reloads from a collection, exposes the selected object, and raises events on object
 * selection and on selection changes.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDbObjectCollectionViewer
    {
        object SelectedObject { get; }
        void Reload(IDbObjectCollection dbObjectCollection);
        event EventHandler ObjectSelected;
        event EventHandler SelectionChanged;
    }
}
