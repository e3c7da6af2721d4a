// Stand-in for Visual Studio's Server Explorer: the explorer service with its native node tree
// (members the bridge reads by reflection) and the window's UIHierarchy over the same nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using EnvDTE;

namespace IdeHost
{
    public class ServerExplorer
    {
        private readonly DataNode head;

        public ServerExplorer()
        {
            head = new DataNode(this, "Server Explorer", new DataNodeHierarchy());
            head.Expand();
        }

        public DataNode Head
        {
            get { return head; }
        }

        public DataNode SelectedNode { get; internal set; }

        public HostUIHierarchy CreateUIHierarchy()
        {
            return new HostUIHierarchy(head);
        }

        private DataNode GetTreeHead()
        {
            return head;
        }
    }

    /// <summary>
    /// A node's children are made when it is expanded, as the explorer does.
    /// </summary>
    public class DataNode
    {
        private readonly ExpNode expNode;
        private readonly List<DataNode> children = new List<DataNode>();
        private readonly List<DataNode> pending = new List<DataNode>();

        internal DataNode(ServerExplorer explorer, string name, DataNodeHierarchy hierarchy)
        {
            Explorer = explorer;
            Name = name;
            expNode = new ExpNode(hierarchy);
        }

        public string Name { get; private set; }

        public ServerExplorer Explorer { get; private set; }

        public bool Expanded { get; private set; }

        internal IList<DataNode> Children
        {
            get { return children; }
        }

        public DataNode Add(string name)
        {
            var node = new DataNode(Explorer, name, expNode.NestedHierarchy);
            if (Expanded)
                children.Add(node);
            else
                pending.Add(node);
            return node;
        }

        public int GetChildCount()
        {
            return children.Count;
        }

        internal DataNode GetChild(int index)
        {
            return children[index];
        }

        public void Expand()
        {
            if (Expanded)
                return;
            children.AddRange(pending);
            pending.Clear();
            Expanded = true;
            expNode.NestedHierarchy.OnNodeExpandedOrRefreshed(this);
        }
    }

    public class ExpNode
    {
        internal ExpNode(DataNodeHierarchy nestedHierarchy)
        {
            NestedHierarchy = nestedHierarchy;
        }

        public DataNodeHierarchy NestedHierarchy { get; private set; }
    }

    public class DataNodeHierarchy
    {
        public event EventHandler NodeExpandedOrRefreshed;

        internal void OnNodeExpandedOrRefreshed(DataNode node)
        {
            if (NodeExpandedOrRefreshed != null)
                NodeExpandedOrRefreshed(node, EventArgs.Empty);
        }
    }

    public class HostUIHierarchy : UIHierarchy
    {
        private readonly HostUIHierarchyItems items;

        internal HostUIHierarchy(DataNode head)
        {
            items = new HostUIHierarchyItems(head);
        }

        /// <summary>
        /// EnvDTE's UIHierarchy returns its DTE object and parent window from these two members;
        /// this stub throws NotImplementedException for both, as it does for SelectedItems, GetItem
        /// and the selection and default-action methods.
        /// </summary>
        global::EnvDTE.DTE global::EnvDTE.UIHierarchy.DTE { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE.UIHierarchy.Parent { get { throw new NotImplementedException(); } }
        global::EnvDTE.UIHierarchyItems global::EnvDTE.UIHierarchy.UIHierarchyItems { get { return items; } }
        object global::EnvDTE.UIHierarchy.SelectedItems { get { throw new NotImplementedException(); } }
        global::EnvDTE.UIHierarchyItem global::EnvDTE.UIHierarchy.GetItem(string Names) { throw new NotImplementedException(); }
        void global::EnvDTE.UIHierarchy.SelectUp(global::EnvDTE.vsUISelectionType How, int Count) { throw new NotImplementedException(); }
        void global::EnvDTE.UIHierarchy.SelectDown(global::EnvDTE.vsUISelectionType How, int Count) { throw new NotImplementedException(); }
        void global::EnvDTE.UIHierarchy.DoDefaultAction() { throw new NotImplementedException(); }
    }

    public class HostUIHierarchyItems : UIHierarchyItems
    {
        private readonly DataNode node;

        internal HostUIHierarchyItems(DataNode node)
        {
            this.node = node;
        }

        public int Count
        {
            get { return node.Children.Count; }
        }

        public bool Expanded
        {
            get { return node.Expanded; }
            set
            {
                // Setting Expanded to false collapses the node in EnvDTE; this stub ignores false
                // and only expands.
                if (value)
                    node.Expand();
            }
        }

        /// <summary>
        /// Takes a one-based position or a node name.
        /// </summary>
        public UIHierarchyItem Item(object index)
        {
            DataNode child = index is int
                ? node.Children[(int)index - 1]
                : ((List<DataNode>)node.Children).Find(item => item.Name == (string)index);
            return new HostUIHierarchyItem(child);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (DataNode child in node.Children)
                yield return new HostUIHierarchyItem(child);
        }

        global::EnvDTE.DTE global::EnvDTE.UIHierarchyItems.DTE { get { throw new NotImplementedException(); } }
        object global::EnvDTE.UIHierarchyItems.Parent { get { throw new NotImplementedException(); } }
        int global::EnvDTE.UIHierarchyItems.Count { get { return Count; } }
        bool global::EnvDTE.UIHierarchyItems.Expanded { get { return Expanded; } set { Expanded = value; } }
        global::EnvDTE.UIHierarchyItem global::EnvDTE.UIHierarchyItems.Item(object index) { return Item(index); }
        global::System.Collections.IEnumerator global::EnvDTE.UIHierarchyItems.GetEnumerator() { return GetEnumerator(); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class HostUIHierarchyItem : UIHierarchyItem
    {
        private readonly DataNode node;
        private readonly HostUIHierarchyItems items;

        internal HostUIHierarchyItem(DataNode node)
        {
            this.node = node;
            items = new HostUIHierarchyItems(node);
        }

        global::EnvDTE.DTE global::EnvDTE.UIHierarchyItem.DTE { get { throw new NotImplementedException(); } }
        global::EnvDTE.UIHierarchyItems global::EnvDTE.UIHierarchyItem.Collection { get { throw new NotImplementedException(); } }
        string global::EnvDTE.UIHierarchyItem.Name { get { return node.Name; } }
        global::EnvDTE.UIHierarchyItems global::EnvDTE.UIHierarchyItem.UIHierarchyItems { get { return items; } }
        /// <summary>
        /// EnvDTE returns the item's underlying object here; this stub throws
        /// NotImplementedException, as it does for Collection and IsSelected.
        /// </summary>
        object global::EnvDTE.UIHierarchyItem.Object { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.UIHierarchyItem.IsSelected { get { throw new NotImplementedException(); } }
        /// <summary>
        /// The How argument is ignored: every call just makes this node the explorer's selected
        /// node, whereas EnvDTE applies the selection type, such as toggling or extending the
        /// selection.
        /// </summary>
        void global::EnvDTE.UIHierarchyItem.Select(global::EnvDTE.vsUISelectionType How) { node.Explorer.SelectedNode = node; }
    }
}
