/*
 * Object explorer wrapper for the tree-based explorer window reached through the DTE. It asks the
 * frame factory for the explorer service, then takes its TreeView either from the first child
 * control or from a non-public Tree property, depending on the DTE version string. GetRootNode
 * must run before Enabled, Advise or Unadvise. It fills the tree and root node those members use,
 * and through CheckConnection it sets the server version read by the folder mapping and schema
 * path building. Type names from navigation paths map to folder chains that vary with
 * SystemObjectMode and that version.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.InteropServices;
using Devart.SytaTor.Integration.Interfaces;
using Microsoft.VisualStudio.OLE.Interop;

namespace Devart.SytaTor.Integration
{
	[ComVisible(true)]
	[Guid("45B1A144-0E0F-42E5-8BDB-17A74C142570")]
	internal class SsmsObjectExplorerWrapper : ObjectExplorerWrapper
	{
		enum ServerVersion
		{
			SqlServerCe,
			SqlServer2000,
			SqlServer2005
		}

        static readonly Guid ObjectExplorerId = new Guid("26E139FB-2DD3-49c1-BE58-3F8DA45DBA3A");
        /// <summary>
        /// Compared case-insensitively with each DTE window's ObjectKind to find the explorer
        /// window.
        /// </summary>
        const string windowGuidString = "{D114938F-591C-46CF-A785-500A82D97410}";


        System.Windows.Forms.TreeView treeView;
		SsmsNavigationNode rootNode;
		/// <summary>
		/// Holds the first enum member, SqlServerCe, until CheckConnection runs, so mappings read
		/// before GetRootNode follow the SqlServerCe branches.
		/// </summary>
		ServerVersion sqlServerVersion;

        /// <summary>
        /// Binds one events handler to the EventHandler signature. Unadvise builds a new delegate
        /// over the same instance and method, and delegates with equal target and method compare
        /// equal, so RemoveEventHandler finds the one Advise added.
        /// </summary>
        class UpdateEventTransmitter
        {
            INavigableObjectExplorerEvents eventHandler;

            public UpdateEventTransmitter(INavigableObjectExplorerEvents eventHandler)
            {
                this.eventHandler = eventHandler;
            }

            public void OnUpdateFinished(object sender, System.EventArgs args)
            {
                eventHandler.UpdateFinished();
            }
        }

        /// <summary>
        /// Indexed by cookie. Unadvise nulls a slot instead of removing it, so the other cookies
        /// keep their positions and Advise, which uses Count, never reissues a cookie.
        /// </summary>
        List<UpdateEventTransmitter> eventHandlers = new List<UpdateEventTransmitter>();

		public SsmsObjectExplorerWrapper(Devart.SytaTor.Integration.Interop.FrameFactory factory) : base(factory)
		{
		}


		public override bool Enabled
		{
			get
			{
				// treeView is assigned only when RootHierarchy is read, so this needs GetRootNode
				// to have run.
				return treeView.Enabled;
			}
			set
			{
				treeView.Enabled = value;
			}
		}


		public override string Name
		{
			get
			{
				var win = this.ExplorerWindow;
				var windowName = win != null ? win.Caption : string.Empty;
				return windowName;
			}
		}


		/// <summary>
		/// Walks every DTE window and returns the first whose ObjectKind matches, or null. A window
		/// whose ObjectKind throws is skipped.
		/// </summary>
		EnvDTE80.Window2 ExplorerWindow
		{
			get
			{
				foreach (EnvDTE80.Window2 window in this.Dte.Windows)
				{
					try
					{
						if (string.Compare(window.ObjectKind, windowGuidString, StringComparison.InvariantCultureIgnoreCase) == 0)
						{
							return window;
						}
					}
					catch
					{
					}
				}
				return null;
			}
		}

		public override INavigationNode GetRootNode(IExplorerNavigationPath path)
		{
			// Each call reads RootHierarchy again, fetching the TreeView anew, and replaces
			// rootNode, which becomes null when no node matches. Only a found node gets
			// CheckConnection.
			if ((this.rootNode = (SsmsNavigationNode)GetRootNode(RootHierarchy, path)) != null)
			{
				CheckConnection(rootNode);
			}
			
			return rootNode;
		}

		public override bool NeedExpandSearchToFolder(IExplorerNavigationPath node, INavigationNode additionalChild)
		{
			// Two exceptions to the folder rule: a "UserProgrammability" node followed by
			// "UsrDbFunctions" never expands into a folder child, and a "UsrDbFunctions" node
			// never expands into a child named "CommonObjectsFnsStandalone". node.NextPath must be
			// set when the value is "UserProgrammability".
			if (node.PathValue.ToString() == "UserProgrammability" && node.NextPath.PathValue.ToString() == "UsrDbFunctions")
			{
				return false;
			}
			else if (node.PathValue.ToString() == "UsrDbFunctions" && additionalChild.Name == "CommonObjectsFnsStandalone")
			{
				return false;
			}

			return base.NeedExpandSearchToFolder(node, additionalChild);
		}


		public override void ActivateWindow()
		{
			var window = this.ExplorerWindow;

			if (window != null)
			{
				window.Activate();
			}
		}


		public override void Advise(INavigableObjectExplorerEvents eventsHandler, out uint cookie)
		{
			// The cookie is the slot index: the first Advise gets 0, the next 1, and so on.
			cookie = (uint)this.eventHandlers.Count;
            var eventTransmitter = new UpdateEventTransmitter(eventsHandler);
            this.eventHandlers.Add(eventTransmitter);

			// Subscribing reads rootNode, so GetRootNode must have found a node first.
			this.SubscribeToUpdateEvent(new EventHandler(eventTransmitter.OnUpdateFinished), true);
		}


		public override void Unadvise(uint cookie)
		{
            var eventTransmitter = this.eventHandlers[(int)cookie];
            // A second Unadvise with the same cookie finds a null slot and returns without
            // touching the event.
            if (eventTransmitter == null)
                return;
            this.eventHandlers[(int)cookie] = null;

            this.SubscribeToUpdateEvent(new EventHandler(eventTransmitter.OnUpdateFinished), false);
		}


		INavigationHierarchy RootHierarchy
		{
			get
			{
				bool newSsmsVersion = false;

				// A DTE version string that starts with "11", or whose first four characters parse
				// to an integer of at least 2009, selects the reflection path. A string such as
				// "9.0" is shorter than four characters and takes the Controls[0] path.
				if (this.Dte.Version.StartsWith("11"))
				{
					newSsmsVersion = true;
				}
				else
				{
					int dteVersion;
					if (this.Dte.Version.Length >= 4 &&
						int.TryParse(this.Dte.Version.Substring(0, 4), out dteVersion))
						newSsmsVersion = (dteVersion >= 2009);
				}

				if (!newSsmsVersion)
					treeView = (System.Windows.Forms.TreeView)((System.Windows.Forms.UserControl)this.ObjectExplorer).Controls[0];
				else
				{
					object oe = this.ObjectExplorer;
					treeView = (System.Windows.Forms.TreeView)oe.GetType().InvokeMember("Tree",
					System.Reflection.BindingFlags.NonPublic
					| System.Reflection.BindingFlags.Instance
					| System.Reflection.BindingFlags.GetProperty,
					null,
					oe,
					null);
				}

				// A new hierarchy is built on each read, and the treeView field used by Enabled is
				// refreshed as a side effect.
				return new SsmsNavigationHierarchy(this.treeView);
			}
		}


		protected override object GetNativeObjectExplorer()
		{
			return factory.GetDteService(ObjectExplorerId);
		}

        public override bool ConvertTypeNodeToObjectExplorerStructure(IExplorerNavigationPath parent, IExplorerNavigationPath typeNode)
        {
            // For SqlServerCe, a "Database" type node is skipped along with the segment after it,
            // and the base conversion runs on the segment two ahead.
            if (this.sqlServerVersion == ServerVersion.SqlServerCe && typeNode.PathValue.ToString() == "Database" && typeNode.NextPath.NextPath != null)
            {
                typeNode = typeNode.NextPath.NextPath;
            }

            return base.ConvertTypeNodeToObjectExplorerStructure(parent, typeNode);
        }

        protected override List<string[]> ConvertTypeToHierarchyFolder(string typeString)
		{
			// Each string array is a chain of folder node names. Most programmability types choose
			// "SystemProgrammability" or "UserProgrammability" from SystemObjectMode. "Table"
			// gives "Tables" for SqlServerCe, which is also the value before CheckConnection runs,
			// and "UserTables" otherwise. "DdlTrigger" yields two chains, which become two
			// alternative routes. Unknown types fall back to the base one-element mapping.
			var result = new List<string[]>();
			switch (typeString)
			{
				case "Database":
					result.Add(new string[] { "Databases" });
					break;

                case "Schema":
                    // SqlServer2000 stops at the DatabaseSecurity folder; other versions add a
                    // "Schemas" level below it.
                    if (sqlServerVersion == ServerVersion.SqlServer2000)
                        result.Add(new string[] { "DatabaseSecurity" });
                    else
                        result.Add(new string[] { "DatabaseSecurity", "Schemas" });
                    break;

                case "Procedure":
					result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "StoredProcedures" });
					break;

                case "Sequence":
                    result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Sequences" });
                    break;

                case "Function":
					if (this.SystemObjectMode)
					{
						result.Add(new string[] { "SystemProgrammability", "SystemDbFunctions" });
					}
					else
					{
						result.Add(new string[] { "UserProgrammability", "UsrDbFunctions" });
					}
					break;

				case "Assembly":
                    result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Assemblies" });
					break;

				case "UserTableType":
				case "TableType":
				case "ClrType":
				case "UserDataType":
					result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Types" });
					break;

				case "Rule":
                    result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Rules" });
					break;

                case "Default":
                    result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Defaults" });
					break;

				case "XmlSchemaCollection":
					// A three-level chain: the collections sit under the Types folder of the
					// programmability branch.
					result.Add(new string[] { this.SystemObjectMode ? "SystemProgrammability" : "UserProgrammability", "Types", "XMLSchemaCollections" });
					break;

				case "User":
					result.Add(new string[] { "DatabaseSecurity", "Users" });
					break;

				case "DatabaseRole":
					result.Add(new string[] { "DatabaseSecurity", "Roles" });
					break;

                case "AsymmetricKey":
                    result.Add(new string[] { "DatabaseSecurity", "Assymetric Keys" });
                    break;

                case "SymmetricKey":
                    result.Add(new string[] { "DatabaseSecurity", "Symetric Keys" });
                    break;

                case "Certificate":
                    result.Add(new string[] { "DatabaseSecurity", "Certificates" });
                    break;
             
                case "Table":
					result.Add(new string[] { sqlServerVersion == ServerVersion.SqlServerCe ? "Tables" : "UserTables" });
					break;

				case "Primary":
				case "ForeignKey":
					result.Add(new string[] { "Keys" });
					break;

				case "Constraint":
					result.Add(new string[] { "Constraints" });
					break;

				case "DdlTrigger":
					result.Add(new string[] {"Triggers"});
					result.Add(new string[] { "UserProgrammability", "DatabaseTriggers" });
					break;

                case "Trigger":
                    result.Add(new string[] { "Triggers" });
					break;

				case "Index":
				case "SpatialIndex":
				case "XmlIndex":
					result.Add(new string[] { "Indexes" });
					break;

                case "Statistics":
                    // Maps to a single chain equal to the type name, which the base conversion
                    // skips just as it skips an unknown type.
                    result.Add(new string[] { "Statistics" });
                    break;

                case "View":
					result.Add(new string[] { "Views" });
					break;

                case "Column":
                    result.Add(new string[] { "Columns" });
                    break;

                case "Parameter":
                    result.Add(new string[] { "Parameters" });
                    break;

                case "Synonym":
					result.Add(new string[] { "Synonyms" });
					break;

				case "Server":
					// Used together with the linked server rewrite in the base conversion, which
					// retypes later segments as "Catalogs" and "LinkedServerTables" or
					// "LinkedServerViews".
					result.Add(new string[] { "ServerObjects", "LinkedServers" });
					break;
			}

			if (result.Count > 0)
				return result;
			else
				return base.ConvertTypeToHierarchyFolder(typeString);
		}

        /// <summary>
        /// When NeedAddSchemaName holds for the segment two after the type node, it returns a new
        /// single segment joining the first and third segments after it. Schema → dbo → Table →
        /// Orders gives "dbo.Orders". Otherwise it returns the existing segment three after the
        /// type node unchanged.
        /// </summary>
        protected override IExplorerNavigationPath BuildSchemaObjectPath(IExplorerNavigationPath typeNode)
        {
            if (NeedAddSchemaName(typeNode.NextPath.NextPath))
            {
                var schemaPath = new ExplorerNavigationPath() { PathValue = $"{typeNode.NextPath.PathValue}.{typeNode.NextPath.NextPath.NextPath.PathValue}" };

                return schemaPath;
            }
            else
            {
                return typeNode.NextPath.NextPath.NextPath;
            }
        }

        bool NeedAddSchemaName(IExplorerNavigationPath path)
        {
            // No schema prefix for a "UserDataType" segment or when the server version is
            // SqlServerCe.
            return path.PathValue.ToString() != "UserDataType" && this.sqlServerVersion != ServerVersion.SqlServerCe;
        }

		void CheckConnection(SsmsNavigationNode node)
		{
			// Starts from SqlServer2005, so each early return keeps that value: no connection, no
			// ServerConnection property, or a null value. A connection type named
			// "SqlCeConnectionInfo" gives SqlServerCe, and a Major of 8 gives SqlServer2000.
			this.sqlServerVersion = ServerVersion.SqlServer2005;

			object ciNode = node.ContainedItem;

			object context = ciNode.GetType().InvokeMember("Context",
				System.Reflection.BindingFlags.GetProperty,
				null,
				ciNode,
				null);

			object connection = context.GetType().InvokeMember("Connection",
				System.Reflection.BindingFlags.GetProperty,
				null,
				context,
				null);

			if (connection == null)
				return;

			if (connection.GetType().Name == "SqlCeConnectionInfo")
			{
				sqlServerVersion = ServerVersion.SqlServerCe;
				return;
			}

			System.Reflection.PropertyInfo pi = connection.GetType().GetProperty("ServerConnection");
			if (pi == null)
				return;

			object serverConnection = pi.GetValue(connection, null);
			if (serverConnection == null)
				return;

			object serverVersion = serverConnection.GetType().InvokeMember("ServerVersion",
					System.Reflection.BindingFlags.GetProperty,
					null,
					serverConnection,
					null);

			int major = (int)serverVersion.GetType().InvokeMember("Major",
					System.Reflection.BindingFlags.GetProperty,
					null,
					serverVersion,
					null);

			if (major == 8)
				sqlServerVersion = ServerVersion.SqlServer2000;
		}

        void SubscribeToUpdateEvent(EventHandler handler, bool subscribe = true)
        {
            // The event lives on the Hierarchy object read by reflection from the root node's
            // native tree node, so rootNode must be set.
            var hierarchy = rootNode.NativeNode.GetType().InvokeMember("Hierarchy",
                System.Reflection.BindingFlags.GetProperty, null, rootNode.NativeNode, null);
            var eventInfo = hierarchy.GetType().GetEvent("EndAsynchronousUpdate");
            if (subscribe)
            {
                eventInfo.AddEventHandler(hierarchy, handler);
            }
            else
            {
                eventInfo.RemoveEventHandler(hierarchy, handler);
            }
        }
    }
}
