/*
 * Presents either a whole TreeView's top-level nodes or one TreeNode's children as an
 * INavigationHierarchy, wrapping each node fetched by index in a new SsmsNavigationNode.
 */
using Devart.SytaTor.Integration.Interfaces;
using System.Windows.Forms;

namespace Devart.SytaTor.Integration
{
	internal class SsmsNavigationHierarchy : INavigationHierarchy
	{
		TreeView treeView;
		TreeNode treeNode;

		public SsmsNavigationHierarchy(TreeView treeView)
		{
			this.treeView = treeView;
		}


		public SsmsNavigationHierarchy(TreeNode treeNode)
		{
			this.treeNode = treeNode;
		}

		public int NodesCount
		{
			get
			{
				// Only one of the two fields is set, depending on which constructor was used.
				if (this.treeView == null)
				{
					return this.treeNode.Nodes.Count;
				}
				return this.treeView.Nodes.Count;
			}
		}


		public INavigationNode GetNode(int index)
		{
			var node = (this.treeView != null) ? this.treeView.Nodes[index] : this.treeNode.Nodes[index];
			return new SsmsNavigationNode(node);
		}
	}
}
