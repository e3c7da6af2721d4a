/*
 * Checks that window frame views made by the integration host's factory read the connection and
 * database of a query window document. It also checks that their executors run statements in the
 * editor and that database changes reach only the event handlers still advised. xUnit builds a new
 * instance of this class for each test, so the constructor gives every test its own connected
 * document and initialized view. Views are created through the factory by the GUID of a view type.
 */
using System.Collections.Generic;
using System.Drawing;
using Devart.SytaTor.Integration.Interfaces;
using Devart.SytaTor.Integration.Interop;
using IdeHost;
using Microsoft.SqlServer.Management.UI.VSIntegration.Editors;
using Xunit;

namespace Devart.Tests.Integration
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other.
    /// </summary>
    [Collection("WinForms")]
    public class QueryWindowTests
    {
        /// <summary>
        /// Records each notification as a string so a test can compare their content and order.
        /// </summary>
        private class FrameViewEvents : IWindowFrameViewEvents
        {
            public readonly List<string> Changes = new List<string>();

            public void OnDatabaseChanged(string oldDatabase, string newDatabase)
            {
                // C# concatenation treats a null old database as empty, so a change from null to
                // "tempdb" is recorded as ">tempdb".
                Changes.Add(oldDatabase + ">" + newDatabase);
            }

            public void OnConnectionChanged(string oldConnection, string newConnection)
            {
                // Only the new connection string is recorded.
                Changes.Add(newConnection);
            }
        }

        private readonly IntegrationHost host = new IntegrationHost();
        private readonly SqlEditorDocView document = new SqlEditorDocView();
        private readonly IWindowFrameView view;

        /// <summary>
        /// The document is connected before the view wraps it, so every view starts over a
        /// connected editor.
        /// </summary>
        public QueryWindowTests()
        {
            document.Editor.Connect("Data Source=srv01;Initial Catalog=AdventureWorks;Integrated Security=True");
            view = host.Factory.CreateWindowFrameView(typeof(VsWindowFrameView).GUID);
            view.Initialize(new WindowFrame(document));
        }

        private static TextView TextView(string text)
        {
            // The text lines carry the SQL language service id.
            return new TextView(new TextLines(IntegrationHost.SqlLanguageServiceId, text));
        }

        [Fact]
        public void ReadsTheConnectionAndDatabaseOfTheQueryWindow()
        {
            Assert.Equal(ViewConnectionType.Native, view.ConnectionType);
            Assert.Equal("Data Source=srv01;Initial Catalog=AdventureWorks;Integrated Security=True", view.GetCurrentConnectionString());
            Assert.Equal("AdventureWorks", view.GetCurrentDatabase());

            // the database read first leaves the connection to be read
            IWindowFrameView fresh = host.Factory.CreateWindowFrameView(typeof(VsWindowFrameView).GUID);
            fresh.Initialize(new WindowFrame(document));
            Assert.Equal("AdventureWorks", fresh.GetCurrentDatabase());
            Assert.Equal("Data Source=srv01;Initial Catalog=AdventureWorks;Integrated Security=True", fresh.GetCurrentConnectionString());
        }

        [Fact]
        public void ExecutedStatementRunsInTheEditorAndItsDatabaseChangeReachesAdvisedHandlersOnly()
        {
            var events = new FrameViewEvents();
            var unadvised = new FrameViewEvents();
            uint cookie, unadvisedCookie;
            // Two handlers are advised and the first is then removed by its cookie, so the test
            // can show that removing one leaves the other registered.
            view.AdviseFrameViewEvents(unadvised, out unadvisedCookie);
            view.AdviseFrameViewEvents(events, out cookie);
            view.UnadviseFrameViewEvents(unadvisedCookie);
            IStatementExecutor executor = view.CreateExecutor(TextView("x\n  USE tempdb"));

            // An empty statement is expected to produce no editor message.
            executor.ExecuteStatement("", Rectangle.Empty);
            executor.ExecuteStatement("USE tempdb", Rectangle.FromLTRB(2, 1, 12, 1));

            Assert.Equal(new[] { "(1,2)-(1,12) USE tempdb [execute]" }, document.Editor.Messages);
            Assert.False(executor.IsExecuting);
            Assert.Equal(new[] { ">tempdb" }, events.Changes);
            Assert.Empty(unadvised.Changes);
            Assert.Equal("tempdb", view.GetCurrentDatabase());
        }

        [Fact]
        public void SsmsQueryWindowHooksTheEditorAndItsExecutorRunsTheStatement()
        {
            var ssmsDocument = new SqlScriptEditorControl();
            IWindowFrameView ssmsView = host.Factory.CreateWindowFrameView(typeof(SsmsWindowFrameView).GUID);
            ssmsView.Initialize(new WindowFrame(ssmsDocument));
            Assert.Equal(ViewConnectionType.Native, ssmsView.ConnectionType);
            // Release is called before the document connects, yet an executor created afterwards
            // is still expected to run the statement.
            ssmsView.Release();
            ssmsDocument.Connect("Data Source=srv01", "master");

            IStatementExecutor executor = ssmsView.CreateExecutor(TextView("SELECT 1"));
            executor.ExecuteStatement("SELECT 1", Rectangle.FromLTRB(0, 0, 8, 0));

            // Unlike the native editor's message, this one carries no "[execute]" suffix.
            Assert.Equal(new[] { "(0,0)-(0,8) SELECT 1" }, ssmsDocument.Messages);
            Assert.False(executor.IsExecuting);
        }
    }
}
