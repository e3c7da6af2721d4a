/*
 * Tree node whose Parent setter keeps each parent's Children list in step, with ancestor searches
 * that skip transparent or blocked nodes. Both searches start at the parent, so they never return
 * the node itself, and they return null when they pass the root.
 */
using System;
using System.Collections.Generic;

internal class TreeNode
{
	#region Fields

	private string name;
	private bool isTransparent;
	private bool isLocked;
	private bool isMarked;
	private TreeNode parent;
	private List<TreeNode> children;

	#endregion

	#region Constructor

	public TreeNode()
	{
		children = new List<TreeNode>();
	}

	#endregion

	#region Methods

	public TreeNode FirstNonTransparentAncestor()
	{
		TreeNode node = Parent;
		while (node != null && node.IsTransparent)
			node = node.Parent;
		return node;
	}

	public TreeNode FirstUnblockedAncestor()
	{
		TreeNode node = Parent;
		while (node != null && node.IsBlocked)
			node = node.Parent;
		return node;
	}

	#endregion

	#region Properties

	public string Name
	{
		get { return name; }
		set { name = value; }
	}

	public bool IsTransparent
	{
		get { return isTransparent; }
		set { isTransparent = value; }
	}

	public bool IsLocked
	{
		get { return isLocked; }
		set { isLocked = value; }
	}

	public bool IsMarked
	{
		get { return isMarked; }
		set { isMarked = value; }
	}

	internal TreeNode Parent
	{
		get { return parent; }
		set
		{
			// Reassigning the same parent does nothing. Assigning null to a root is allowed
			// because it equals the current value; only moving a parented node to null throws.
			if (parent != value)
			{
				if (value == null)
					throw new ArgumentNullException("Parent");
				if (parent != null)
					parent.Children.Remove(this);
				parent = value;
				parent.Children.Add(this);
			}
		}
	}

	internal List<TreeNode> Children
	{
		get { return children; }
		set { children = value; }
	}

	public bool IsBlocked
	{
		get { return IsTransparent | IsLocked; }
	}

	#endregion

}
