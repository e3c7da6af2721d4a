/*
 * Event data naming a group after it has been described; the name is fixed at construction.
 */
using System;

namespace Devart.SytaTor
{
  public class GroupDescribedEventArgs : EventArgs
  {
    public string GroupName { get; private set; }

    public GroupDescribedEventArgs(string groupName)
    {
      this.GroupName = groupName;
    }
  }
}
