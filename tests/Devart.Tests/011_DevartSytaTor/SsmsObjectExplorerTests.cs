/*
 * Drives the SSMS-style object explorer over an ObjectExplorerControl tree with two srv01 servers,
 * a database and a table. The tests look up a server's root node, let the explorer rewrite type
 * and name path steps into the control's folder names, then walk and select nodes. They also check
 * folder mapping per object type and system mode, server-name matching, two-branch trigger paths,
 * the folder-search decision, and enabling and activating the window.
 */
using Devart.SytaTor.Integration.Interfaces;
using IdeHost;
using Xunit;

namespace Devart.Tests.Integration
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, not in parallel with each other.
    /// </summary>
    [Collection("WinForms")]
    public class SsmsObjectExplorerTests
    {
        const string Server = "Data Source=srv01.corp;Initial Catalog=AdventureWorks;Integrated Security=True";

        private readonly IntegrationHost host = new IntegrationHost();
        private readonly ObjectExplorerControl control = new ObjectExplorerControl();
        private readonly ExplorerHierarchyNode server;
        private readonly INavigableObjectExplorer explorer;

        public SsmsObjectExplorerTests()
        {
            // Added before srv01, so the root lookup for "Data Source=srv01" has to pass over
            // srv01\EXPRESS; the first test asserts that the root is named srv01.
            control.AddServer("Data Source=srv01\\EXPRESS", 13);
            server = control.AddServer("Data Source=srv01", 13);
            // Folders have a name and a display text. The tables folder is named UserTables but
            // shows "Tables", which is why node lookups use UserTables while the FullPath check
            // reads Tables.
            ExplorerHierarchyNode db = server.AddFolder("Databases", "Databases").AddObject("AdventureWorks");
            db.AddFolder("UserTables", "Tables").AddObject("Sales.Customer");
            explorer = host.AddSsmsExplorer(control);
        }

        [Fact]
        public void NavigatesFromTheServerNodeToATableAndSelectsIt()
        {
            IExplorerNavigationPath path = IntegrationHost.Path(Server, "Database", "AdventureWorks", "Schema", "Sales", "Table", "Customer");
            INavigationNode root = explorer.GetRootNode(path);
            var events = new IntegrationHost.ExplorerEvents();
            uint cookie;
            explorer.Advise(events, out cookie);

            // Only the first step is mapped here: Database becomes Databases, and the rest of the
            // chain keeps its values until it is converted from the database step.
            explorer.ConvertTypeNodeToObjectExplorerStructure(path, path.NextPath);
            Assert.Equal("Databases/AdventureWorks/Schema/Sales/Table/Customer", IntegrationHost.Steps(path.NextPath));
            INavigationNode db = IntegrationHost.Child(IntegrationHost.Child(root, "Databases"), "AdventureWorks");
            IExplorerNavigationPath dbStep = path.NextPath.NextPath;
            // Converting below AdventureWorks turns Schema/Sales/Table/Customer into
            // UserTables/Sales.Customer, so the schema and table names merge into one node name.
            explorer.ConvertTypeNodeToObjectExplorerStructure(dbStep, dbStep.NextPath);
            Assert.Equal("UserTables/Sales.Customer", IntegrationHost.Steps(dbStep.NextPath));
            INavigationNode table = IntegrationHost.Child(IntegrationHost.Child(db, "UserTables"), "Sales.Customer");
            table.Select();
            explorer.Unadvise(cookie);

            Assert.Equal("srv01", root.Name);
            Assert.Equal("srv01\\Databases\\AdventureWorks\\Tables\\Sales.Customer", control.TreeView.SelectedNode.FullPath);
            // Counts the UpdateFinished calls between Advise and Unadvise, made across both
            // conversions, the node expansions and the selection.
            Assert.Equal(4, events.Updates);
        }

        [Theory]
        [InlineData("Procedure", false, "UserProgrammability/StoredProcedures/x")]
        [InlineData("Function", true, "SystemProgrammability/SystemDbFunctions/x")]
        [InlineData("XmlSchemaCollection", false, "UserProgrammability/Types/XMLSchemaCollections/x")]
        [InlineData("Column", false, "Columns/x")]
        [InlineData("Login", false, "Login/x")]
        public void ObjectTypesMapToTheExplorerFolders(string type, bool systemObjects, string expected)
        {
            // The server root is looked up before converting. The SQL Server 2000 test below gives
            // a different mapping after taking another server's root, so the root in use affects
            // the result.
            explorer.GetRootNode(IntegrationHost.Path(Server));
            explorer.SystemObjectMode = systemObjects;
            IExplorerNavigationPath parent = IntegrationHost.Path("db", type, "x");

            // Example: with system mode on, Function/x becomes
            // SystemProgrammability/SystemDbFunctions/x. The same call with it off goes under
            // UserProgrammability instead.
            explorer.ConvertTypeNodeToObjectExplorerStructure(parent, parent.NextPath);

            Assert.Equal(expected, IntegrationHost.Steps(parent.NextPath));
        }

        [Fact]
        public void AnIpAddressServerIsMatchedWhole()
        {
            control.AddServer("Data Source=10.0.0.1\\EXPRESS", 13);
            control.AddServer("Data Source=10.9.9.9", 13);

            Assert.Equal("10.0.0.1\\EXPRESS", explorer.GetRootNode(IntegrationHost.Path("Data Source=10.0.0.1\\EXPRESS")).Name);
        }

        [Fact]
        public void DdlTriggersAreSearchedInTwoFolders()
        {
            explorer.GetRootNode(IntegrationHost.Path(Server));
            IExplorerNavigationPath parent = IntegrationHost.Path("db", "DdlTrigger", "trg");

            explorer.ConvertTypeNodeToObjectExplorerStructure(parent, parent.NextPath);

            // One DdlTrigger step becomes two branches on the parent, one for each folder that may
            // hold the trigger.
            Assert.Equal(2, parent.GetPathesCount());
            Assert.Equal("Triggers/trg", IntegrationHost.Steps(parent.GetNextPath(0)));
            Assert.Equal("UserProgrammability/DatabaseTriggers/trg", IntegrationHost.Steps(parent.GetNextPath(1)));
        }

        [Fact]
        public void SqlServer2000HasNoSchemasFolder()
        {
            control.AddServer("Data Source=old", 8);
            explorer.GetRootNode(IntegrationHost.Path("Data Source=old"));
            IExplorerNavigationPath parent = IntegrationHost.Path("db", "Schema", "dbo");

            explorer.ConvertTypeNodeToObjectExplorerStructure(parent, parent.NextPath);

            // The server added with 8 maps a Schema step to DatabaseSecurity instead of a schemas
            // folder.
            Assert.Equal("DatabaseSecurity/dbo", IntegrationHost.Steps(parent.NextPath));
        }

        [Fact]
        public void UserFunctionsFolderIsNotSearchedOnTheWayToItsStandaloneFunctions()
        {
            // Builds UserProgrammability (Server) → UsrDbFunctions (PathObjectType) → f
            // (UsrDbFunctions); the asserts query the first and the last step.
            IExplorerNavigationPath step = IntegrationHost.Path("UserProgrammability", "UsrDbFunctions", "f");
            INavigationNode root = explorer.GetRootNode(IntegrationHost.Path(Server));
            INavigationNode databases = IntegrationHost.Child(root, "Databases");

            // For the first step the search is not expanded into the folder from Databases, but
            // for the function step f it is.
            Assert.False(explorer.NeedExpandSearchToFolder(step, databases));
            Assert.True(explorer.NeedExpandSearchToFolder(step.NextPath.NextPath, databases));
        }

        [Fact]
        public void EnabledAndActivateWindowReachTheExplorerTreeAndWindow()
        {
            explorer.GetRootNode(IntegrationHost.Path(Server));
            // Setting Enabled to false reaches the control's TreeView, and ActivateWindow makes
            // the "Object Explorer" tool window the DTE's active window.
            explorer.Enabled = false;

            Assert.False(control.TreeView.Enabled);
            explorer.ActivateWindow();
            Assert.Equal("Object Explorer", host.Dte.Windows.ActiveWindow.Caption);
        }
    }
}
