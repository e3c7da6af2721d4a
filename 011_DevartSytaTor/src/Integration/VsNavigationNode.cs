/*
 * Wraps one UI hierarchy item as an INavigationNode that is never a folder and whose name is its
 * display text. At level 2 the display text is a fixed type name chosen by position instead of the
 * item's own name. Nested hierarchies are created anew at the next level on each read.
 */
using System;
using Devart.SytaTor.Integration.Interfaces;
using EnvDTE;

namespace Devart.SytaTor.Integration
{
	internal class VsNavigationNode : INavigationNode
	{
		UIHierarchyItem hierarchyItem;
		VsNavigationHierarchy parentHierarchy;
		int level;
		int index;


		public VsNavigationNode(UIHierarchyItem hierarchyItem, VsNavigationHierarchy parentHierarchy, int index, int level)
		{
			this.hierarchyItem = hierarchyItem;
			this.parentHierarchy = parentHierarchy;
			this.level = level;
			this.index = index;
		}


		string GetInvariantText()
		{
			// At level 2 the zero-based index is shifted by one when the parent holds 5 or 7
			// items, then values 1 to 7 map to type names. Index 0 among 5 items becomes 1 and
			// "Table"; index 0 among 6 items returns null, so the item's Name is used.
			if (this.level == 2)
			{
				var itemTypeIndex = index;

				if (parentHierarchy.NodesCount == 5 || parentHierarchy.NodesCount == 7)
				{
					itemTypeIndex++;
				}

				switch (itemTypeIndex)
				{
					case 1:
						return "Table";
					case 2:
						return "View";
					case 3:
						return "Procedure";
					case 4:
						return "Function";
					case 5:
						return "Synonym";
					case 6:
						return "UserDataType";
					case 7:
						return "Assembly";
				}
			}

			return null;
		}


		public string DisplayText
		{
			get
			{
				var invariantText = this.GetInvariantText();
				if (!String.IsNullOrEmpty(invariantText))
				{
					return invariantText;
				}

				return this.hierarchyItem.Name;
			}
		}


		public bool Expanded
		{
			get
			{
				// Counts as expanded when the child collection is marked expanded or already has
				// items.
				return this.hierarchyItem.UIHierarchyItems.Expanded || this.hierarchyItem.UIHierarchyItems.Count > 0;
			}
		}


		public string Name
		{
			get { return this.DisplayText; }
		}


		public bool IsFolder
		{
			get { return false; }
		}


		public INavigationHierarchy NestedHierarchy
		{
			get
			{
				return new VsNavigationHierarchy(this.hierarchyItem.UIHierarchyItems, this.level + 1);
			}
		}


		public bool Expand()
		{
			// Sets the child collection's Expanded flag and always returns true.
			return (this.hierarchyItem.UIHierarchyItems.Expanded = true);
		}


		public void Select()
		{
			this.hierarchyItem.Select(vsUISelectionType.vsUISelectionTypeSelect);
		}
	}
}
