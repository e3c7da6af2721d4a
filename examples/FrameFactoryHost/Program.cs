/*
 * Drives each view that the window frame factory hands back, in a fixed order from Main: a query
 * window, a second kind of query window, two explorer trees and a text editor, printing what each
 * one reports. All steps share one factory bound to one DTE, and one TextView built from the
 * statement. Each explorer step first registers its tree on the DTE as a service and a tool
 * window, then asks the factory for the explorer. ObjectPath turns database, schema and object
 * names into a linked path, and Navigate walks the explorer's nodes along it through the recursive
 * Find, selecting the node it reaches.
 */
using System;
using System.Drawing;
using Devart.SytaTor.Integration;
using Devart.SytaTor.Integration.Interfaces;
using Devart.SytaTor.Integration.Interop;
using IdeHost;
using Microsoft.SqlServer.Management.UI.VSIntegration.Editors;

namespace FrameFactoryHost
{
    /// <summary>
    /// Does the add-in host's part: hands the bridge a DTE, query windows, a text view and the two
    /// explorers of a stand-in host, and drives each view the bridge gives back.
    /// Usage: FrameFactoryHost [server] [database] [schema] [table] [statement]
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Marks path steps that name a kind of object rather than an object: ObjectPath gives it
        /// to each type step, and Find calls ConvertTypeNodeToObjectExplorerStructure whenever the
        /// next step carries it.
        /// </summary>
        const string PathObjectType = "PathObjectType";
        /// <summary>
        /// The same id keys the language service in the DTE and sets the language of the TextLines,
        /// so the shared text view is tied to that registered service.
        /// </summary>
        static readonly Guid SqlLanguageServiceId = new Guid("ED1A9C1C-D95C-4DC1-8DB8-E5A28707A864");
        /// <summary>
        /// Class ids passed to CreateObjectExplorer; each one selects which explorer the factory
        /// returns.
        /// </summary>
        static readonly Guid SsmsObjectExplorerClsid = new Guid("45B1A144-0E0F-42E5-8BDB-17A74C142570");
        static readonly Guid VsObjectExplorerClsid = new Guid("A1624157-36E9-43CA-90D4-A16039147C59");
        /// <summary>
        /// Checked once at start; when it is true, the steps that need Windows-only calls print a
        /// note instead of making them.
        /// </summary>
        static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        static void Main(string[] args)
        {
            // Arguments are positional, and each missing one falls back to its default, so running
            // with only srv02 keeps the default database, schema, table and statement.
            string server = args.Length > 0 ? args[0] : "srv01";
            string database = args.Length > 1 ? args[1] : "AdventureWorks";
            string schema = args.Length > 2 ? args[2] : "Sales";
            string table = args.Length > 3 ? args[3] : "Customer";
            string statement = args.Length > 4 ? args[4] : "USE tempdb SELECT name FROM sys.objects";
            // Only server and database go into the connection string; schema and table reach the
            // explorers through the navigation paths.
            string connectionString = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=True", server, database);

            var dte = new HostDte("11.0");
            dte.AddService(SqlLanguageServiceId, new SqlLanguageService());
            IWindowFrameFactory factory = new FrameFactory();
            factory.SetDte(dte);
            // One text view serves both query windows' executors and the editor step.
            var textView = new TextView(new TextLines(SqlLanguageServiceId, statement));

            QueryWindow(factory, textView, connectionString, statement);
            SsmsQueryWindow(factory, textView, connectionString, statement);
            SsmsExplorer(dte, factory, connectionString, database, schema, table);
            VsExplorer(dte, factory, connectionString, server, database, schema, table);
            Editor(factory, textView, statement);
        }

        /// <summary>
        /// The editor is connected before Initialize, so the connection type, string and database
        /// the view reports come from that connection. The cookie from AdviseFrameViewEvents goes
        /// back to UnadviseFrameViewEvents before Release.
        /// </summary>
        static void QueryWindow(IWindowFrameFactory factory, TextView textView, string connectionString, string statement)
        {
            Console.WriteLine("== Visual Studio query window");
            var document = new SqlEditorDocView();
            document.Editor.Connect(connectionString);
            // The GUID of the view's own type is the class id that picks which view the factory
            // creates.
            IWindowFrameView view = factory.CreateWindowFrameView(typeof(VsWindowFrameView).GUID);
            view.Initialize(new WindowFrame(document));
            Console.WriteLine("connection type: " + view.ConnectionType);
            Console.WriteLine("connection: " + view.GetCurrentConnectionString());
            Console.WriteLine("database: " + view.GetCurrentDatabase());
            uint cookie;
            view.AdviseFrameViewEvents(new FrameViewEvents(), out cookie);

            IStatementExecutor executor = view.CreateExecutor(textView);
            // The rectangle covers the statement as one line from column 0; for the default
            // 39-character statement it is Rectangle(0, 0, 39, 0).
            executor.ExecuteStatement(statement, new Rectangle(0, 0, statement.Length, 0));
            // Messages[0] expects the run to have left at least one message on the editor; an
            // empty list throws here.
            Console.WriteLine("executed: " + document.Editor.Messages[0] + ", executing: " + executor.IsExecuting);
            // Read again after the run, so a switch made by the statement's USE can be compared
            // with the value printed before it.
            Console.WriteLine("database: " + view.GetCurrentDatabase());
            if (OnMono)
            {
                Console.WriteLine("SetCurrentDatabase, CloseConnection: Windows only (Tracer creates a COM object)");
            }
            else
            {
                view.SetCurrentDatabase("master");
                view.CloseConnection();
            }
            view.UnadviseFrameViewEvents(cookie);
            view.Release();
        }

        /// <summary>
        /// The view's connection and completion handlers go through Tracer and the host's
        /// connection dialog assembly, so this host releases the view before it connects.
        /// </summary>
        static void SsmsQueryWindow(IWindowFrameFactory factory, TextView textView, string connectionString, string statement)
        {
            Console.WriteLine("== SSMS query window");
            var document = new SqlScriptEditorControl();
            IWindowFrameView view = factory.CreateWindowFrameView(typeof(SsmsWindowFrameView).GUID);
            view.Initialize(new WindowFrame(document));
            Console.WriteLine("connection type: " + view.ConnectionType);
            view.Release();

            // The document is connected after Release, and the executor is created only after this
            // connect.
            document.Connect(connectionString, null);
            IStatementExecutor executor = view.CreateExecutor(textView);
            executor.ExecuteStatement(statement, new Rectangle(0, 0, statement.Length, 0));
            // Here the messages sit on the script editor control itself, and index 0 again expects
            // at least one.
            Console.WriteLine("executed: " + document.Messages[0] + ", executing: " + executor.IsExecuting);
        }

        /// <summary>
        /// Builds a tree on the control: server, a Databases folder, the database, a Tables folder
        /// with two tables, and a procedure under Programmability. The control is registered as a
        /// DTE service and as a tool window before the factory is asked for the explorer.
        /// </summary>
        static void SsmsExplorer(HostDte dte, IWindowFrameFactory factory, string connectionString, string database, string schema, string table)
        {
            Console.WriteLine("== SSMS Object Explorer");
            var control = new ObjectExplorerControl();
            ExplorerHierarchyNode server = control.AddServer(connectionString, 13);
            ExplorerHierarchyNode db = server.AddFolder("Databases", "Databases").AddObject(database);
            ExplorerHierarchyNode tables = db.AddFolder("UserTables", "Tables");
            tables.AddObject("dbo.Orders");
            // The table is a single node named schema.table, while ObjectPath keeps schema and
            // table as separate steps.
            tables.AddObject(schema + "." + table);
            db.AddFolder("UserProgrammability", "Programmability").AddFolder("StoredProcedures", "Stored Procedures").AddObject("dbo.uspGetOrders");
            dte.AddService(new Guid("26E139FB-2DD3-49c1-BE58-3F8DA45DBA3A"), control);
            dte.Windows.Add(new ToolWindow("{D114938F-591C-46CF-A785-500A82D97410}", "Object Explorer", control, control));

            INavigableObjectExplorer explorer = factory.CreateObjectExplorer(SsmsObjectExplorerClsid);
            Navigate(explorer, ObjectPath(connectionString, database, schema, "Table", table));
            // Reads the tree's selected node directly, to show where the Select in Navigate
            // landed; with no selection this throws.
            Console.WriteLine("selected: " + control.TreeView.SelectedNode.FullPath);
            // Enabled is switched off and printed next to the tree control's own flag, then
            // restored before activation.
            explorer.Enabled = false;
            Console.WriteLine("enabled: " + explorer.Enabled + " (tree: " + control.TreeView.Enabled + ")");
            explorer.Enabled = true;
            explorer.ActivateWindow();
            Console.WriteLine("active window: " + dte.Windows.ActiveWindow.Caption + ", name: " + explorer.Name);
        }

        /// <summary>
        /// Builds a second tree: a Data Connections node, expanded before its children are added,
        /// one connection named server.database.dbo with seven folders, and two tables named as
        /// table (schema). It is registered before navigation.
        /// </summary>
        static void VsExplorer(HostDte dte, IWindowFrameFactory factory, string connectionString, string server, string database, string schema, string table)
        {
            Console.WriteLine("== Visual Studio Server Explorer");
            var serverExplorer = new ServerExplorer();
            DataNode connections = serverExplorer.Head.Add("Data Connections");
            connections.Expand();
            DataNode connection = connections.Add(server + "." + database + ".dbo");
            DataNode tables = connection.Add("Tables");
            foreach (string folder in new[] { "Views", "Stored Procedures", "Functions", "Synonyms", "Types", "Assemblies" })
                connection.Add(folder);
            tables.Add("Orders");
            tables.Add(table + " (" + schema + ")");
            dte.AddService(new Guid("7494682C-37A0-11D2-A273-00C04F8EF4FF"), serverExplorer);
            dte.Windows.Add(new ToolWindow("{74946827-37A0-11D2-A273-00C04F8EF4FF}", "Server Explorer", serverExplorer.CreateUIHierarchy(), new System.Windows.Forms.TreeView()));

            INavigableObjectExplorer explorer = factory.CreateObjectExplorer(VsObjectExplorerClsid);
            Navigate(explorer, ObjectPath(connectionString, database, schema, "Table", table));
            // The selection is read from the server explorer itself, next to the explorer's
            // NodeExpandTimeout.
            Console.WriteLine("selected: " + serverExplorer.SelectedNode.Name + ", expand timeout: " + explorer.NodeExpandTimeout);
            explorer.ActivateWindow();
            Console.WriteLine("active window: " + dte.Windows.ActiveWindow.Caption + ", name: " + explorer.Name);
            Console.WriteLine(OnMono ? "Enabled: Windows only (user32 window handles)" : "enabled: " + explorer.Enabled);
        }

        static void Editor(IWindowFrameFactory factory, TextView textView, string statement)
        {
            Console.WriteLine("== Text editor");
            ITextEditorView editor = factory.CreateEditorView(textView);
            // The cast holds only when GetLanguageInfo returns a SqlLanguageService; any other
            // type throws InvalidCastException.
            var languageService = (SqlLanguageService)editor.GetLanguageInfo();
            editor.EnableNativeIntellisense(false);
            Console.WriteLine("native intellisense: quick info " + languageService.Preferences.EnableQuickInfo
                + ", member lists " + languageService.Preferences.AutoListMembers
                + ", parameter info " + languageService.Preferences.ParameterInformation);
            for (int column = 0; column < statement.Length; )
            {
                int start, end;
                VsTokenType type = editor.GetTokenType(column, 0, out start, out end);
                Console.WriteLine("{0,-10} {1}", type, statement.Substring(start, end - start + 1));
                column = end + 1;
            }
        }

        /// <summary>
        /// Server, then type and name steps down to the object; type steps are marked PathObjectType.
        /// </summary>
        static IExplorerNavigationPath ObjectPath(string connectionString, string database, string schema, string type, string name)
        {
            // The root holds the whole connection string. For AdventureWorks, Sales, Table and
            // Customer, the chain is Server, Database, AdventureWorks, Schema, Sales, Table,
            // Customer: seven steps in all.
            var root = new ExplorerNavigationPath { PathValue = connectionString, PathType = "Server" };
            IExplorerNavigationPath step = root;
            foreach (var pair in new[] { new[] { "Database", database }, new[] { "Schema", schema }, new[] { type, name } })
            {
                // Each pair adds two steps: a type step whose value is the type name and whose
                // PathType is PathObjectType, then a name step whose PathType is that type name.
                step.NextPath = new ExplorerNavigationPath { PathValue = pair[0], PathType = PathObjectType };
                step = step.NextPath;
                step.NextPath = new ExplorerNavigationPath { PathValue = pair[1], PathType = pair[0] };
                step = step.NextPath;
            }
            return root;
        }

        static void Navigate(INavigableObjectExplorer explorer, IExplorerNavigationPath path)
        {
            // ExplorerEvents is subscribed before Find runs, so any update reported during the
            // search is printed. The same cookie unsubscribes it at the end.
            INavigationNode root = explorer.GetRootNode(path);
            uint cookie;
            explorer.Advise(new ExplorerEvents(), out cookie);
            INavigationNode node = Find(explorer, root, path);
            Console.WriteLine("found: " + (node != null ? node.DisplayText : "nothing"));
            if (node != null)
                node.Select();
            explorer.Unadvise(cookie);
        }

        /// <summary>
        /// Converts the type step below the matched step into the explorer's folders, then looks
        /// for each branch among the node's children, and inside folders the explorer allows.
        /// </summary>
        static INavigationNode Find(INavigableObjectExplorer explorer, INavigationNode node, IExplorerNavigationPath parent)
        {
            // At the end of the path, the node reached for the last step is the result.
            if (parent.NextPath == null)
                return node;
            // Before searching below a type step, the explorer converts that step and its
            // successor into its own folder structure; the loop then reads the branches from
            // parent with GetPathesCount.
            if (parent.NextPath.PathType == PathObjectType)
                explorer.ConvertTypeNodeToObjectExplorerStructure(parent, parent.NextPath);
            if (!node.Expanded)
                node.Expand();
            // A step can have several next branches; they are tried in turn, and the first one
            // that leads to a node wins.
            for (int i = 0; i < parent.GetPathesCount(); i++)
            {
                IExplorerNavigationPath step = parent.GetNextPath(i);
                INavigationHierarchy children = node.NestedHierarchy;
                // In the first pass, a child whose Name matches the step's value, ignoring case,
                // moves the search one level down, with that step as the new parent.
                for (int j = 0; j < children.NodesCount; j++)
                {
                    INavigationNode child = children.GetNode(j);
                    if (string.Equals(child.Name, step.PathValue.ToString(), StringComparison.OrdinalIgnoreCase))
                        return Find(explorer, child, step);
                }
                // The second pass runs only when no child matched by name. It searches the folders
                // the explorer allows for the same step, recursing with the unchanged parent, and
                // returns the first non-null result.
                for (int j = 0; j < children.NodesCount; j++)
                {
                    INavigationNode child = children.GetNode(j);
                    if (explorer.NeedExpandSearchToFolder(step, child))
                    {
                        INavigationNode found = Find(explorer, child, parent);
                        if (found != null)
                            return found;
                    }
                }
            }
            // When no branch leads to a node, null goes back up and Navigate prints nothing.
            return null;
        }

        /// <summary>
        /// Prints the frame view's database and connection changes while QueryWindow holds the
        /// subscription; only the new connection is shown.
        /// </summary>
        class FrameViewEvents : IWindowFrameViewEvents
        {
            public void OnDatabaseChanged(string oldDatabase, string newDatabase)
            {
                Console.WriteLine("event: database changed from " + oldDatabase + " to " + newDatabase);
            }

            public void OnConnectionChanged(string oldConnection, string newConnection)
            {
                Console.WriteLine("event: connection changed to " + newConnection);
            }
        }

        class ExplorerEvents : INavigableObjectExplorerEvents
        {
            public void UpdateFinished()
            {
                Console.WriteLine("event: explorer update finished");
            }
        }
    }
}
