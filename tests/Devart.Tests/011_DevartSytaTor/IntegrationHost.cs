using System;
using Devart.SytaTor.Integration;
using Devart.SytaTor.Integration.Interfaces;
using Devart.SytaTor.Integration.Interop;
using IdeHost;

namespace Devart.Tests.Integration
{
    /// <summary>
    /// The add-in host's part: a stand-in DTE with its explorers and the bridge's factory over it.
    /// </summary>
    class IntegrationHost
    {
        public const string PathObjectType = "PathObjectType";
        public static readonly Guid SqlLanguageServiceId = new Guid("ED1A9C1C-D95C-4DC1-8DB8-E5A28707A864");

        /// <summary>
        /// Shared by every object the factory creates; a test registers its services here before
        /// asking the factory for a view.
        /// </summary>
        public readonly HostDte Dte = new HostDte("11.0");
        public readonly FrameFactory Factory;

        public IntegrationHost()
        {
            Factory = new FrameFactory(Dte);
        }

        /// <summary>
        /// Registers the control both as a DTE service and as a tool window before the explorer is
        /// created, so both are already in place when the factory is called.
        /// </summary>
        public INavigableObjectExplorer AddSsmsExplorer(ObjectExplorerControl control)
        {
            Dte.AddService(new Guid("26E139FB-2DD3-49c1-BE58-3F8DA45DBA3A"), control);
            Dte.Windows.Add(new ToolWindow("{D114938F-591C-46CF-A785-500A82D97410}", "Object Explorer", control, control));
            return Factory.CreateObjectExplorer(new Guid("45B1A144-0E0F-42E5-8BDB-17A74C142570"));
        }

        public INavigableObjectExplorer AddVsExplorer(ServerExplorer serverExplorer)
        {
            Dte.AddService(new Guid("7494682C-37A0-11D2-A273-00C04F8EF4FF"), serverExplorer);
            // Unlike the SSMS window, this one gets the explorer's UI hierarchy as its object and
            // null as its last argument.
            Dte.Windows.Add(new ToolWindow("{74946827-37A0-11D2-A273-00C04F8EF4FF}", "Server Explorer", serverExplorer.CreateUIHierarchy(), null));
            return Factory.CreateObjectExplorer(new Guid("A1624157-36E9-43CA-90D4-A16039147C59"));
        }

        /// <summary>
        /// Server, then a type step (PathObjectType) and a name step for each pair.
        /// </summary>
        public static IExplorerNavigationPath Path(string connectionString, params string[] typesAndNames)
        {
            var root = new ExplorerNavigationPath { PathValue = connectionString, PathType = "Server" };
            IExplorerNavigationPath step = root;
            for (int i = 0; i < typesAndNames.Length; i++)
            {
                // Even indexes become type steps typed PathObjectType, and odd ones become name
                // steps typed by the value before them. Path("c", "Table", "T") gives c (Server) →
                // Table (PathObjectType) → T (Table). With an odd count the chain ends on a type
                // step.
                step.NextPath = new ExplorerNavigationPath { PathValue = typesAndNames[i], PathType = i % 2 == 0 ? PathObjectType : typesAndNames[i - 1] };
                step = step.NextPath;
            }
            return root;
        }

        public static string Steps(IExplorerNavigationPath path)
        {
            // Stays null for a null path, so Steps(null) returns null rather than an empty string.
            string result = null;
            for (; path != null; path = path.NextPath)
                result = result == null ? path.PathValue.ToString() : result + "/" + path.PathValue;
            return result;
        }

        /// <summary>
        /// Returns the first child whose Name matches exactly, or null. The search is linear over
        /// the nested hierarchy.
        /// </summary>
        public static INavigationNode Child(INavigationNode node, string name)
        {
            if (!node.Expanded)
                node.Expand();
            for (int i = 0; i < node.NestedHierarchy.NodesCount; i++)
            {
                INavigationNode child = node.NestedHierarchy.GetNode(i);
                if (child.Name == name)
                    return child;
            }
            return null;
        }

        public class ExplorerEvents : INavigableObjectExplorerEvents
        {
            /// <summary>
            /// Goes up by one on each UpdateFinished call the explorer makes while these events are
            /// advised.
            /// </summary>
            public int Updates;

            public void UpdateFinished()
            {
                Updates++;
            }
        }
    }
}
