/*
 * Lets navigation code find and follow objects in the server explorer tool window. GetRootNode
 * matches a navigation path, whose first value is treated as a connection string, against the
 * window's top-level hierarchy items. It keeps the last dot-separated part of the matched node's
 * name in defaultSchema, and the corresponding native tree node, reached through reflection, in
 * rootNode. Advise and Unadvise add or remove a reflection-bound handler on that node's
 * NodeExpandedOrRefreshed event, which forwards UpdateFinished to each registered listener. Win32
 * calls locate the window's tree control so that it can be enabled or disabled.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using EnvDTE;
    using Microsoft.VisualStudio;
    using Microsoft.VisualStudio.Shell.Interop;
    using Devart.SytaTor.Integration.Interop;
    using UIHierarchyItem = EnvDTE.UIHierarchyItem;
    using UIHierarchyItems = EnvDTE.UIHierarchyItems;

    [Guid("A1624157-36E9-43CA-90D4-A16039147C59")]
    [ComVisible(true)]
    class VsObjectExplorerWrapper : ObjectExplorerWrapper
    {
        /// <summary>
        /// DbConnectionStringBuilder compares keys case-insensitively, so "Initial Catalog" written
        /// in a connection string also matches this key.
        /// </summary>
        private const string InitialCatalogKey = "initial catalog";

        /// <summary>
        /// Used only by GetNativeObjectExplorer, first for the service query and then for the
        /// package's GetService.
        /// </summary>
        private readonly Guid ServerExplorerId = new Guid("7494682C-37A0-11D2-A273-00C04F8EF4FF");
        private readonly Guid ServerExplorerPackageId = new Guid("198E76C1-34C0-424D-9957-B3EBD80265FB");

        [DllImport("user32.dll", EntryPoint = "GetWindow")]
        public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetWindowText(int hWnd, StringBuilder lpText, int nMaxCount);
        [DllImport("user32.dll", EntryPoint = "IsWindowEnabled")]
        public static extern bool IsWindowEnabled(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        public static extern int EnableWindow(IntPtr hWnd, int bEnable);

        /// <summary>
        /// Relations passed to Win32 GetWindow: next sibling and first child.
        /// </summary>
        public const int GW_HWNDNEXT = 2;
        public const int GW_CHILD = 5; 

        /// <summary>
        /// Reflection wrapper over a native tree node. Name and ChildCount read public members,
        /// while the indexer calls the non-public GetChild and wraps each result in a new wrapper.
        /// </summary>
        private class VsNativeNodeWrapper
        {
            public VsNativeNodeWrapper(object nativeNode)
            {
                this.nativeNode = nativeNode;
            }

            public string Name
            {
                get
                {
                    return (string)nativeNode.GetType().GetProperty("Name").GetValue(nativeNode, null);
                }
            }

            public int ChildCount
            {
                get
                {
                    return (int)nativeNode.GetType().GetMethod("GetChildCount", BindingFlags.Instance | BindingFlags.Public).Invoke(nativeNode, null);
                }
            }

            public VsNativeNodeWrapper this[int index]
            {
                get
                {
                    return new VsNativeNodeWrapper(nativeNode.GetType().GetMethod("GetChild", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nativeNode, new object[] { index }));
                }
            }

            public object NativeNode { get { return nativeNode; } }
            
            private object nativeNode;
        }

        /// <summary>
        /// Set by GetRootNode and compared case-insensitively in BuildSchemaObjectPath.
        /// </summary>
        private string defaultSchema;
        /// <summary>
        /// Native node chosen by GetRootNode. SubscribeToUpdateEvent reads its expNode field, so
        /// GetRootNode must have found a node before Advise or Unadvise is called.
        /// </summary>
        private VsNativeNodeWrapper rootNode;
        /// <summary>
        /// Cached by TreeViewWindow only once a handle has been found; zero means the search has
        /// not yet succeeded.
        /// </summary>
        private IntPtr treeViewWindow = IntPtr.Zero;

        /// <summary>
        /// A handler's cookie is its position in this list.
        /// </summary>
        private List<Interfaces.INavigableObjectExplorerEvents> eventHandlers = new List<Interfaces.INavigableObjectExplorerEvents>();


        public VsObjectExplorerWrapper(FrameFactory factory) : base(factory) {}

        
        public override bool Enabled
        {
            get
            {
                // When no tree control is found, the getter reports enabled and the setter does
                // nothing.
                if (TreeViewWindow != IntPtr.Zero)
                    return IsWindowEnabled(TreeViewWindow);
                else
                    return true;
            }
            set
            {
                if (TreeViewWindow != IntPtr.Zero)
                    EnableWindow(TreeViewWindow, value ? 1 : 0);
            }
        }

        public override string Name
        {
            get 
            {
                Window serverExplorerWindow = Dte.Windows.Item("{74946827-37A0-11D2-A273-00C04F8EF4FF}");
                return serverExplorerWindow.Caption;
            }
        }

        public override int NodeExpandTimeout { get { return 2000; } }

        public override Interfaces.INavigationNode GetRootNode(Interfaces.IExplorerNavigationPath path)
        {
            // The second path element can redirect the connection. For a path of connection, then
            // "Database", then "Sales", the connection string's initial catalog is replaced by
            // "Sales" before matching, but only if the string already has one.
            Interfaces.IExplorerNavigationPath database = path.NextPath;

            if (database != null && string.Equals((string)database.PathValue, "Database"))
            {
                if (database.NextPath != null)
                {
                    path.PathValue = ReplaceInitialCatalog((string)path.PathValue, (string)database.NextPath.PathValue);
                }
            }

            Window serverExplorerWindow = Dte.Windows.Item("{74946827-37A0-11D2-A273-00C04F8EF4FF}");

            UIHierarchy hierarchy = (UIHierarchy)serverExplorerWindow.Object;
            UIHierarchyItems items = hierarchy.UIHierarchyItems;
            Interfaces.INavigationNode nodeFromPath = null;
            int index = 0;
            // index counts the top-level items tried, so after a match it holds the matched item's
            // position; it then selects the child at that position of the native tree head.
            foreach (UIHierarchyItem item in items)
            {
                // Passes each item's children to the base-class overload, which decides whether
                // the path matches.
                nodeFromPath = GetRootNode(new VsNavigationHierarchy(item.UIHierarchyItems, 1), path);
                if (nodeFromPath != null)
                {
                    break;
                }
                index++;
            }
            if (nodeFromPath == null)
            {
                return null;
            }

            // Only the text after the last dot is kept: a node named "a.b.c" sets defaultSchema to
            // "c", and a name without dots is kept whole.
            string[] parts = nodeFromPath.Name.Split(new char[] { '.' });
            defaultSchema = parts[parts.Length - 1];

            Type serverExplorerType = ObjectExplorer.GetType();
            // GetTreeHead is a non-public method of the native explorer object; the code relies on
            // its children being in the same order as the hierarchy's top-level items.
            object treeHead = serverExplorerType.GetMethod("GetTreeHead", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ObjectExplorer, null);
            rootNode = new VsNativeNodeWrapper(treeHead);

            if (rootNode.ChildCount > 0)
            {
                // If the tree head has no children, rootNode remains the head itself. If no child
                // carries the matched name, rootNode becomes null.
                rootNode = FindNativeNode(rootNode[index], nodeFromPath.Name);
            }

            return nodeFromPath;
        }

        public override void ActivateWindow()
        {
            Window serverExplorerWindow = Dte.Windows.Item("{74946827-37A0-11D2-A273-00C04F8EF4FF}");
            serverExplorerWindow.Activate();
        }

        public override void Advise(Interfaces.INavigableObjectExplorerEvents eventsHandler, out uint cookie)
        {
            // The cookie is the list count before adding, so the first handler gets 0 and the next
            // 1. Slots cleared by Unadvise are never reused. Each call also adds one more event
            // subscription.
            cookie = (uint)eventHandlers.Count;
            eventHandlers.Add(eventsHandler);

            SubscribeToUpdateEvent();
        }
        
        public override void Unadvise(uint cookie)
        {
            // The slot is cleared rather than removed, so cookies issued after this one still
            // match their index.
            eventHandlers[(int)cookie] = null;

            // Removes one of the event subscriptions added by Advise.
            SubscribeToUpdateEvent(false);
        }

        protected override object GetNativeObjectExplorer()
        {
            // The service is first requested by its GUID. If that yields null, the owning package
            // is loaded when it is not already, and then asked directly. Any failing HRESULT from
            // the shell throws through ErrorHandler.ThrowOnFailure.
            object objservice = factory.GetDteService(ServerExplorerId);
            if (objservice == null)
            {
                Window serverExplorerWindow = Dte.Windows.Item("{74946827-37A0-11D2-A273-00C04F8EF4FF}");

                IVsShell vsshell = factory.GetDteService<SVsShell>() as IVsShell;
                Guid packageId = ServerExplorerPackageId;
                IVsPackage package;
                ErrorHandler.ThrowOnFailure(vsshell.IsPackageLoaded(ref packageId, out package));
                if (package == null)
                    ErrorHandler.ThrowOnFailure(vsshell.LoadPackage(ref packageId, out package));
                // Type.GetTypeFromCLSID turns the same GUID into a COM type so that the package's
                // GetService can be queried with it.
                objservice = ((IServiceProvider)package).GetService(Type.GetTypeFromCLSID(ServerExplorerId));
            }
            return objservice;
        }
        
        private IntPtr TreeViewWindow
        {
            get
            {
                // The search starts from the tool window's frame handle and takes its first child.
                // It then scans from that child through its following siblings for the caption
                // equal to the window caption, and descends to that window's deepest first
                // descendant. Finally it scans again from there for the same caption. Any step
                // finding nothing leaves the field zero, so the search repeats on the next access.
                if (treeViewWindow == IntPtr.Zero)
                {
                    Window serverExplorerWindow = Dte.Windows.Item("{74946827-37A0-11D2-A273-00C04F8EF4FF}");
                    IntPtr treeView = serverExplorerWindow.LinkedWindowFrame != null
                        ? serverExplorerWindow.LinkedWindowFrame.HWnd
                        : IntPtr.Zero;
                    if (treeView != IntPtr.Zero)
                    {
                        treeView = GetWindow(treeView, GW_CHILD);
                        if (treeView != IntPtr.Zero)
                        {
                            IntPtr treeViewWindowCaption = GetMostNestedWindow(GetWindowByCaption(treeView, serverExplorerWindow.Caption));
                            if (treeViewWindowCaption != IntPtr.Zero)
                                treeViewWindow = GetWindowByCaption(treeViewWindowCaption, serverExplorerWindow.Caption);
                        }
                    }
                }
                return treeViewWindow;
            }
        }
        
        protected override string GetRootNodeName(string connectionString)
        {
            // With no initial catalog in the connection string, database is null and string.Format
            // renders it as empty, giving "<base>."; a catalog named Sales gives "<base>.Sales".
            string database = GetInitialCatalog(connectionString);

            return string.Format("{0}.{1}", base.GetRootNodeName(connectionString), database);
        }
        
        protected override Interfaces.IExplorerNavigationPath BuildSchemaObjectPath(Interfaces.IExplorerNavigationPath typeNode)
        {
            // typeNode is expected to be followed by the schema, then one more element, then the
            // object name. For schema "dbo" under default schema "dbo", the object node itself is
            // returned. For schema "sales" and object "Orders", a new node with PathValue "Orders
            // (sales)" is built.
            string value = typeNode.NextPath.PathValue.ToString();
            if (string.Compare(value, defaultSchema, true) != 0)
            {
                Interfaces.IExplorerNavigationPath path = new ExplorerNavigationPath
                {
                    PathValue = string.Format("{0} ({1})", typeNode.NextPath.NextPath.NextPath.PathValue, value),
                };
                return path;
            }
            else
                return typeNode.NextPath.NextPath.NextPath;
        }

        public override bool ConvertTypeNodeToObjectExplorerStructure(Interfaces.IExplorerNavigationPath parent, Interfaces.IExplorerNavigationPath typeNode)
        {
            // A "Database" node is replaced by the element two steps after it when that element
            // exists; otherwise conversion starts from the "Database" node itself.
            if (typeNode.PathValue.ToString() == "Database")
            {
                if (typeNode.NextPath.NextPath != null)
                    typeNode = typeNode.NextPath.NextPath;
            }
            return base.ConvertTypeNodeToObjectExplorerStructure(parent, typeNode);
        }

        protected override List<string[]> ConvertTypeToHierarchyFolder(string typeString)
        {
            // Parameters and columns get no hierarchy folder here; every other type uses the base
            // mapping.
            if (typeString == "Parameter" || typeString == "Column")
                return null;
            return base.ConvertTypeToHierarchyFolder(typeString);
        }

        private VsNativeNodeWrapper FindNativeNode(VsNativeNodeWrapper root, string childName)
        {
            // Only direct children are searched, and names are compared exactly. ChildCount is
            // read again through reflection on every pass.
            for (int i = 0; i < root.ChildCount; i++)
            {
                VsNativeNodeWrapper child = root[i];
                if (child.Name == childName)
                    return child;
            }
            return null;
        }

        private IntPtr GetWindowByCaption(IntPtr startWindow, string childWindowCaption)
        {
            IntPtr currentWindow = startWindow;
            StringBuilder windowTextBuilder = new StringBuilder(100);
            // Starts with startWindow itself and follows next-sibling links until a caption
            // matches exactly, case included, or the siblings run out. Windows without a caption
            // are skipped, and only the first 99 characters of a caption fit the 100-character
            // buffer.
            do
            {
                if (GetWindowText(currentWindow.ToInt32(), windowTextBuilder, windowTextBuilder.Capacity) > 0)
                {
                    if (string.Compare(windowTextBuilder.ToString(), childWindowCaption) == 0)
                        return currentWindow;
                }
                IntPtr next = GetWindow(currentWindow, GW_HWNDNEXT);
                currentWindow = next;
            } while (currentWindow != IntPtr.Zero);

            return IntPtr.Zero;
        }

        private IntPtr GetMostNestedWindow(IntPtr parentWindow)
        {
            IntPtr currentWindow = IntPtr.Zero;
            // Follows first-child links to the bottom, returning zero for a zero start and
            // otherwise the last window reached.
            for (IntPtr nestedWindow = parentWindow; nestedWindow != IntPtr.Zero; nestedWindow = GetWindow(nestedWindow, GW_CHILD))
            {
                currentWindow = nestedWindow;
            }
            return currentWindow;
        }

        private void SubscribeToUpdateEvent(bool subscribe = true)
        {
            // The native node's non-public expNode field and its public NestedHierarchy property
            // lead to the object that raises the update event.
            object expNode = rootNode.NativeNode.GetType().GetField("expNode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rootNode.NativeNode);
            object nestedHierarchy = expNode.GetType().GetProperty("NestedHierarchy", BindingFlags.Instance | BindingFlags.Public).GetValue(expNode, null);

            SubscribeToEvent(nestedHierarchy, "NodeExpandedOrRefreshed", "nestedHierarchy_NodeExpandedOrRefreshed", subscribe);
        }

        private void SubscribeToEvent(object target, string eventName, string handlerName, bool addEventHandler = true)
        {
            EventInfo eventInfo = target.GetType().GetEvent(eventName);

            // The handler is looked up by name on this object's runtime type, so renaming
            // nestedHierarchy_NodeExpandedOrRefreshed breaks subscription. RemoveEventHandler
            // still works because a new delegate to the same target and method compares equal to
            // the one added.
            Delegate handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, GetType().GetMethod(handlerName, BindingFlags.NonPublic | BindingFlags.Instance));
            
            if (addEventHandler)
                eventInfo.AddEventHandler(target, handler);
            else
                eventInfo.RemoveEventHandler(target, handler);
        }

        private string GetInitialCatalog(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder() { ConnectionString = connectionString };

            object result;

            // A missing key yields null rather than an exception.
            if (!builder.TryGetValue(InitialCatalogKey, out result))
                return null;

            return result.ToString();
        }

        private string ReplaceInitialCatalog(string connectionString, string database)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;

            if(builder.ContainsKey(InitialCatalogKey))
                builder[InitialCatalogKey] = database;

            // ToString returns the builder's rebuilt connection string, so its formatting may
            // differ from the input even when no catalog was present.
            return builder.ToString();
        }

        /// <summary>
        /// Raised by the native hierarchy; slots emptied by Unadvise are skipped.
        /// </summary>
        private void nestedHierarchy_NodeExpandedOrRefreshed(object sender, object args)
        {
            foreach (Interfaces.INavigableObjectExplorerEvents eventHandler in eventHandlers)
            {
                if (eventHandler != null)
                    eventHandler.UpdateFinished();
            }
        }
    }
}
