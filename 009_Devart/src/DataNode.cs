/*
 * Plain holder for a node's index, label, key, lock and hidden flags, target endpoint and parent.
 * No member enforces any rule, and unlike TreeNode, setting Parent does not touch any child list.
 */
using System;

internal class DataNode
{
	#region Fields

	private int index;
	private bool isLocked;
	private string label;
	private Endpoint target;
	private string key;
	private DataNode parent;
	private bool isHidden;

	#endregion

	#region Constructor

	public DataNode()
	{
	}

	#endregion

	#region Properties

	public int Index
	{
		get { return index; }
		set { index = value; }
	}

	public bool IsLocked
	{
		get { return isLocked; }
		set { isLocked = value; }
	}

	public string Label
	{
		get { return label; }
		set { label = value; }
	}

	internal Endpoint Target
	{
		get { return target; }
		set { target = value; }
	}

	public string Key
	{
		get { return key; }
		set { key = value; }
	}

	internal DataNode Parent
	{
		get { return parent; }
		set { parent = value; }
	}

	public bool IsHidden
	{
		get { return isHidden; }
		set { isHidden = value; }
	}

	#endregion

}
