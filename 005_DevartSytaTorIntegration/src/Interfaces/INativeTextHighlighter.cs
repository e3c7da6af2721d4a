/*
 * Draws marker rectangles over a native text view once attached, and raises LayoutChanged when the
 * layout changes.
 */
using EnvDTE80;
using Microsoft.VisualStudio.TextManager.Interop;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface INativeTextHighlighter
    {
        event EventHandler LayoutChanged;
        void Attach(IVsTextView view, DTE2 dte);
        void ClearAdornments();
        /// <summary>
        /// Fill and border are styled separately: backColor for the fill, borderColor and
        /// borderStyle for the outline.
        /// </summary>
        void RenderMarker(Rectangle rect, Color backColor, Color borderColor, DashStyle borderStyle);
    }
}
