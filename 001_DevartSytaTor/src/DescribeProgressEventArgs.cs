/*
 * Progress report for a describe operation: a position plus owner, object, group and subgroup
 * names and an index range, all read-only except Position.
 */
using System;

namespace Devart.SytaTor
{
  public class DescribeProgressEventArgs : EventArgs
  {
    private int position;
    private readonly string ownerName;
    private readonly string objectName;
    private readonly string groupName;
    private readonly string subGroupName;
    private readonly int indexFrom;
    private readonly int indexTo;

    /// <summary>
    /// Position-only form: every name becomes an empty string rather than null, and both indexes
    /// become 0.
    /// </summary>
    public DescribeProgressEventArgs(int position) : this(position, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0)
    {
    }

    public DescribeProgressEventArgs(int position, string ownerName, string objectName, string groupName, string subGroupName, int indexFrom, int indexTo)
    {
      this.position = position;
      this.ownerName = ownerName;
      this.objectName = objectName;
      this.groupName = groupName;
      this.subGroupName = subGroupName;
      this.indexFrom = indexFrom;
      this.indexTo = indexTo;
    }

    /// <summary>
    /// The only settable value, so the position can be adjusted after the object is built while the
    /// names and range stay fixed.
    /// </summary>
    public int Position
    {
      get
      {
        return position;
      }
      set
      {
        position = value;
      }
    }

    public string OwnerName
    {
      get { return ownerName; }
    }

    public string ObjectName
    {
      get { return objectName; }
    }

    public string GroupName
    {
      get { return groupName; }
    }

    public string SubGroupName
    {
      get { return subGroupName; }
    }

    public int IndexFrom 
    {
      get { return indexFrom;  }
    }

    public int IndexTo
    {
      get { return indexTo;  }
    }
  }
}
