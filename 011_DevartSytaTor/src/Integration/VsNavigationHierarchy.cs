/*
 * Exposes one level of Visual Studio UI hierarchy items as an INavigationHierarchy. Zero-based
 * indexes become the collection's one-based Item lookup, and the level is passed on to each node.
 */
using Devart.SytaTor.Integration.Interfaces;
using EnvDTE;

namespace Devart.SytaTor.Integration
{
	internal class VsNavigationHierarchy : INavigationHierarchy
	{
		UIHierarchyItems hierarchyItems;
		int level;

		public VsNavigationHierarchy(UIHierarchyItems hierarchyItems, int level)
		{
			this.hierarchyItems = hierarchyItems;
			this.level = level;
		}


		public int NodesCount
		{
			get
			{
				return this.hierarchyItems.Count;
			}
		}


		public INavigationNode GetNode(int index)
		{
			return new VsNavigationNode(this.hierarchyItems.Item(index + 1), this, index, this.level);
		}
	}
}
