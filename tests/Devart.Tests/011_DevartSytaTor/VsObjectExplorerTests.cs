/*
 * Drives the Visual Studio Server Explorer flavour of the navigable explorer over a Data
 * Connections tree holding one connection and its object folders. The tests check that a server
 * path resolves to the connection node. They also check that schema-qualified names are rewritten
 * into the "Name (Schema)" form and that default-schema objects and columns keep their plain
 * names.
 */
using Devart.SytaTor.Integration.Interfaces;
using IdeHost;
using Xunit;

namespace Devart.Tests.Integration
{
    public class VsObjectExplorerTests
    {
        const string Server = "Data Source=srv01;Initial Catalog=master;Integrated Security=True";

        private readonly ServerExplorer serverExplorer = new ServerExplorer();
        private readonly INavigableObjectExplorer explorer;

        public VsObjectExplorerTests()
        {
            // Data Connections is expanded before the connection is added under it. The connection
            // is named server.database.schema.
            DataNode connections = serverExplorer.Head.Add("Data Connections");
            connections.Expand();
            DataNode connection = connections.Add("srv01.AdventureWorks.dbo");
            DataNode tables = connection.Add("Tables");
            foreach (string folder in new[] { "Views", "Stored Procedures", "Functions", "Synonyms", "Types", "Assemblies" })
                connection.Add(folder);
            tables.Add("Customer (Sales)");
            explorer = new IntegrationHost().AddVsExplorer(serverExplorer);
        }

        [Fact]
        public void NavigatesFromTheDatabaseConnectionToATableAndSelectsIt()
        {
            IExplorerNavigationPath path = IntegrationHost.Path(Server, "Database", "AdventureWorks", "Schema", "Sales", "Table", "Customer");
            INavigationNode root = explorer.GetRootNode(path);
            var events = new IntegrationHost.ExplorerEvents();
            uint cookie;
            explorer.Advise(events, out cookie);

            // The database and schema steps drop out, and Sales/Customer becomes the single name
            // "Customer (Sales)" under a Table step.
            explorer.ConvertTypeNodeToObjectExplorerStructure(path, path.NextPath);
            Assert.Equal("Table/Customer (Sales)", IntegrationHost.Steps(path.NextPath));
            IntegrationHost.Child(IntegrationHost.Child(root, "Table"), "Customer (Sales)").Select();

            // The root is the connection node, not a server node.
            Assert.Equal("srv01.AdventureWorks.dbo", root.Name);
            Assert.Equal("Customer (Sales)", serverExplorer.SelectedNode.Name);
            // Counts the updates between Advise and the end of the test, from the conversion, the
            // node expansions and the selection.
            Assert.Equal(2, events.Updates);
        }

        [Fact]
        public void ObjectsOfTheDefaultSchemaKeepTheirNameAndColumnsHaveNoFolder()
        {
            // Uses the dbo schema, unlike the navigation test, so the table name keeps no schema
            // suffix.
            IExplorerNavigationPath path = IntegrationHost.Path(Server, "Database", "AdventureWorks", "Schema", "dbo", "Table", "Orders");
            explorer.GetRootNode(path);
            explorer.ConvertTypeNodeToObjectExplorerStructure(path, path.NextPath);
            IExplorerNavigationPath column = IntegrationHost.Path("Orders", "Column", "Id");

            // The conversion reports true and leaves the column as its bare name, with no folder
            // step before it.
            Assert.True(explorer.ConvertTypeNodeToObjectExplorerStructure(column, column.NextPath));
            Assert.Equal("Table/Orders", IntegrationHost.Steps(path.NextPath));
            Assert.Equal("Id", IntegrationHost.Steps(column.NextPath));
        }
    }
}
