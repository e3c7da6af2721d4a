/*
 * Declares an outline tree for a document. An outline exposes a root node and the active node,
 * navigates to a node and raises OutlineChanged. Each node carries text, a text span, an image
 * index, visibility, a parent and children. Group nodes add an index and title, and a separate
 * interface flags message entries.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IOutline
    {
        IOutlineNode ActiveNode { get; }
        string Name { get; }
        IOutlineNode Root { get; }

        void Navigate(IOutlineNode node, bool activate);
        event EventHandler OutlineChanged;
    }

    public interface IOutlineGroupNode : IOutlineNode
    {
        int GroupIndex { get; }
        string GroupTitle { get; }
    }

    public interface IOutlineMessage
    {
        bool IsMessage { get; }
    }

    public interface IOutlineNode
    {
        bool HasChildren { get; }
        int ImageIndex { get; set; }
        IList<IOutlineNode> Nodes { get; }
        IOutlineNode Parent { get; }
        TextSpan TextSpan { get; set; }
        string Text { get; set; }
        VisibilityState Visibility { get; }

        /// <summary>
        /// Compares against another outline node; this overload is separate from object.Equals.
        /// </summary>
        bool Equals(IOutlineNode node);
    }

    public interface IOutlinedDocument
    {
        IOutline GetOutline();
    }
}
