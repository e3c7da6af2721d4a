/*
 * Declares a tree-shaped report. The builder nests blocks with BeginBlock and EndBlock, adds named
 * records with arguments, and FinishBuild completes the tree under RootBlock. Registered renderers
 * walk the tree, and FindNextNode searches onward from a node by name, optionally including
 * children.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IReportBlock : IReportNode
    {
        IList<IReportNode> Children { get; }
    }

    public interface IReportBuilder : IDisposable
    {
        IReportBlock RootBlock { get; }

        void BeginBlock(String name, params object[] args);
        void EndBlock();
        void AddRecord(String name, params object[] args);
        void FinishBuild();
        void AddRenderer(IReportRenderer renderer);
        void RemoveRenderer(IReportRenderer renderer);
        void RenderReport(IReportRenderer renderer);
        IReportNode FindNextNode(IReportNode currentNode, String name, Boolean includeChildren);
    }

    public interface IReportNode
    {
        IReportBlock Parent { get; }

        Object[] Args { get; }
        String Name { get; }
    }
}
