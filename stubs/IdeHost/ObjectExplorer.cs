// Stand-in for SQL Server Management Studio's Object Explorer: its control with the tree, the
// tree nodes and the navigable items, contexts and connections the bridge reads by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace IdeHost
{
    public class ObjectExplorerControl : UserControl
    {
        private readonly TreeView tree = new TreeView();

        public ObjectExplorerControl()
        {
            tree.Dock = DockStyle.Fill;
            Controls.Add(tree);
        }

        internal TreeView Tree
        {
            get { return tree; }
        }

        public TreeView TreeView
        {
            get { return tree; }
        }

        public ExplorerHierarchyNode AddServer(string connectionString, int majorVersion)
        {
            var connection = new ConnectionInfo(connectionString, majorVersion);
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var node = new ExplorerHierarchyNode((string)builder["Data Source"], new NavigableItem(new NodeContext(connection, null), false), new ExplorerHierarchy());
            tree.Nodes.Add(node);
            return node;
        }
    }

    /// <summary>
    /// A node's children are made only when it is enumerated, as the explorer does.
    /// </summary>
    public class ExplorerHierarchyNode : TreeNode
    {
        private readonly object containedItem;
        private readonly List<ExplorerHierarchyNode> pending = new List<ExplorerHierarchyNode>();

        internal ExplorerHierarchyNode(string nodeName, NavigableItem item, ExplorerHierarchy hierarchy)
            : base(nodeName)
        {
            NodeName = nodeName;
            containedItem = item;
            Hierarchy = hierarchy;
        }

        public string NodeName { get; private set; }

        public ExplorerHierarchy Hierarchy { get; private set; }

        public bool ChildrenEnumerated { get; private set; }

        public bool Expandable
        {
            get { return !ChildrenEnumerated && pending.Count > 0; }
        }

        public ExplorerHierarchyNode AddFolder(string uniqueName, string text)
        {
            var item = (NavigableItem)containedItem;
            var context = new NodeContext(item.Context.Connection, uniqueName);
            var node = new ExplorerHierarchyNode(text, new NavigableItem(context, true), Hierarchy);
            pending.Add(node);
            return node;
        }

        public ExplorerHierarchyNode AddObject(string name)
        {
            var item = (NavigableItem)containedItem;
            var node = new ExplorerHierarchyNode(name, new NavigableItem(new NodeContext(item.Context.Connection, null), false), Hierarchy);
            pending.Add(node);
            return node;
        }

        public void EnumerateChildren()
        {
            Nodes.AddRange(pending.ToArray());
            pending.Clear();
            ChildrenEnumerated = true;
            Hierarchy.OnEndAsynchronousUpdate();
        }
    }

    public class ExplorerHierarchy
    {
        public event EventHandler EndAsynchronousUpdate;

        internal void OnEndAsynchronousUpdate()
        {
            if (EndAsynchronousUpdate != null)
                EndAsynchronousUpdate(this, EventArgs.Empty);
        }
    }

    public class NavigableItem
    {
        internal NavigableItem(NodeContext context, bool isFolder)
        {
            Context = context;
            IsFolder = isFolder;
        }

        public NodeContext Context { get; private set; }

        internal bool IsFolder { get; private set; }
    }

    public class NodeContext
    {
        internal NodeContext(ConnectionInfo connection, string uniqueName)
        {
            Connection = connection;
            Properties = new NodeProperties(uniqueName);
        }

        public ConnectionInfo Connection { get; private set; }

        internal NodeProperties Properties { get; private set; }
    }

    public class NodeProperties : IEnumerable
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal NodeProperties(string uniqueName)
        {
            values["UniqueName"] = uniqueName;
        }

        public object Get(string name)
        {
            object value;
            values.TryGetValue(name, out value);
            return value;
        }

        public IEnumerator GetEnumerator()
        {
            return values.GetEnumerator();
        }
    }

    public class ConnectionInfo
    {
        internal ConnectionInfo(string connectionString, int majorVersion)
        {
            ConnectionString = connectionString;
            ServerConnection = new ServerConnection(new ServerVersion(majorVersion));
        }

        public string ConnectionString { get; private set; }

        public ServerConnection ServerConnection { get; private set; }
    }

    public class ServerConnection
    {
        internal ServerConnection(ServerVersion serverVersion)
        {
            ServerVersion = serverVersion;
        }

        public ServerVersion ServerVersion { get; private set; }
    }

    public class ServerVersion
    {
        internal ServerVersion(int major)
        {
            Major = major;
        }

        public int Major { get; private set; }
    }
}
