/*
 * Event data for a LOB value change, with one read-only flag that says whether an update should be
 * forced.
 */
using System;

namespace Devart.SytaTor
{
  public class LobDataChangedEventArgs : EventArgs
  {
    bool forceUpdate;

    public LobDataChangedEventArgs(bool forceUpdate)
    {
      this.forceUpdate = forceUpdate;
    }

    public bool ForceUpdate
    {
      get { return forceUpdate; }
    }
  }
}
