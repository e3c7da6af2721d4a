/*
 * Wraps a Windows Forms node of the explorer tree and reads its non-public members by reflection.
 * On the node it uses containedItem, ChildrenEnumerated, NodeName, Expandable and
 * EnumerateChildren; on the contained item it uses Context, Connection and Properties. Name
 * returns a "UniqueName" property for folders, the connection's data source for top-level nodes,
 * and NodeName otherwise. Apart from the swallowed connection lookup, a missing member makes these
 * reflection calls throw.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Runtime.InteropServices;
using Devart.SytaTor.Integration.Interfaces;
using System.Windows.Forms;

namespace Devart.SytaTor.Integration
{
	[ComVisible(true)]
	internal class SsmsNavigationNode : INavigationNode
	{
		TreeNode node;
		SsmsNavigationHierarchy nestedHierarchy;

		public SsmsNavigationNode(TreeNode node)
		{
			this.node = node;
		}


		public TreeNode NativeNode
		{
			get { return this.node; }
		}


		public object ContainedItem
		{
			get
			{
				// Reads the private field through reflection on every access; nothing is cached.
				return node.GetType().InvokeMember(
						"containedItem",
						BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField,
						null,
						node,
						null
						);
			}
		}


		public string DisplayText
		{
			get
			{
				return this.node.Text;
			}
		}


		public bool Expanded
		{
			get
			{
				// Reads the node's ChildrenEnumerated property rather than TreeNode.IsExpanded.
				return (bool)node.GetType().InvokeMember(
						"ChildrenEnumerated",
						BindingFlags.GetProperty,
						null,
						node, null
						);
			}
		}


		public string Name
		{
			get
			{
				string objName = String.Empty;

				if (this.IsFolder)
				{
					var ciNode = this.ContainedItem;

					// referenced folder can't get UniqueName property, do it manually
					object context = ciNode.GetType().InvokeMember("Context",
					BindingFlags.GetProperty,
					null,
					ciNode,
					null);
					// Properties is read as a non-public instance property of the context. Its Get
					// method is then called with "UniqueName", and the result is cast to string.
					var properties = (System.Collections.IEnumerable)context.GetType().InvokeMember("Properties",
					BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty,
					null,
					context,
					null);

					objName = (string)properties.GetType().InvokeMember("Get",
					BindingFlags.InvokeMethod,
					null,
					properties,
					new object[] { "UniqueName" });
				}
				else
				{
					// A top-level non-folder node is named from its connection's "Data Source"
					// key, else "server". So "Data Source=srv.corp" yields "srv.corp", which the
					// wrapper's root search, looking for "srv", matches by prefix. Any failure
					// here is swallowed and falls through to NodeName.
					if (node.Parent == null)
					{
						try // try get name from connection string
						{
							object ciNode = this.ContainedItem;

							object context = ciNode.GetType().InvokeMember("Context",
								BindingFlags.GetProperty,
								null,
								ciNode,
								null);

							object connection = context.GetType().InvokeMember("Connection",
									BindingFlags.GetProperty,
									null,
									context,
									null);
							var cs = new DbConnectionStringBuilder();
							cs.ConnectionString = (string)connection.GetType().InvokeMember("ConnectionString",
												BindingFlags.GetProperty,
												null,
												connection,
												null);

							if (cs.ContainsKey("Data Source"))
								return (string)cs["Data Source"];
							else if (cs.ContainsKey("server"))
								return (string)cs["server"];
						}
						catch { }
					}

					objName = (string)node.GetType().InvokeMember("NodeName",
							BindingFlags.GetProperty,
							null,
							node,
							null);
				}

				return objName;
			}
		}


		public bool IsFolder
		{
			get
			{
				var containedItemType = this.ContainedItem.GetType();

				// The contained item's non-public IsFolder property decides; when the type has
				// none, only a type named "StaticNavigableItem" counts as a folder.
				var folderItemProperty = containedItemType.GetProperty("IsFolder", BindingFlags.Instance | BindingFlags.NonPublic);

				if (folderItemProperty == null)
				{
					return containedItemType.Name == "StaticNavigableItem";
				}

				bool isFolder = (bool)folderItemProperty.GetValue(this.ContainedItem, null);
				return isFolder;
			}
		}


		public INavigationHierarchy NestedHierarchy
		{
			get
			{
				// Created once and reused for later reads.
				if (this.nestedHierarchy == null)
				{
					this.nestedHierarchy = new SsmsNavigationHierarchy(this.node);
				}

				return this.nestedHierarchy;
			}
		}


		public bool Expand()
		{
			var nodeType = node.GetType();

			// Only an expandable node gets EnumerateChildren. The result reports whether that call
			// was made, not whether any children appeared.
			bool expandable = (bool)nodeType.InvokeMember(
						"Expandable",
						BindingFlags.GetProperty,
						null,
						node, null
						);

			if (expandable)
			{
				nodeType.InvokeMember(
						"EnumerateChildren",
						BindingFlags.InvokeMethod,
						null,
						node,
						null
						);

				return true;
			}

			return false;
		}


		public void Select()
		{
			// The node must belong to a TreeView; selecting it also scrolls it into view.
			this.node.TreeView.SelectedNode = this.node;
			this.node.EnsureVisible();
		}
	}
}
