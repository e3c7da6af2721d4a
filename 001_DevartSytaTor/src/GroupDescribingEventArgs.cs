/*
 * Cancelable notice raised before a group is described, carrying its name and the name of an
 * earlier group marked invalid; a handler can stop the step by setting Cancel.
 */
using System.ComponentModel;

namespace Devart.SytaTor
{
  public class GroupDescribingEventArgs : CancelEventArgs
  {
    public string GroupName
    {
      get { return this.groupName; }
    }

    public string PreviousInvalidGroupName
    {
      get { return this.previousInvalidGroupName; }
    }

    public GroupDescribingEventArgs(string groupName, string previousInvalidGroupName)
    {
      this.groupName = groupName;
      this.previousInvalidGroupName = previousInvalidGroupName;
    }

    private string groupName;
    private string previousInvalidGroupName;
  }
}
