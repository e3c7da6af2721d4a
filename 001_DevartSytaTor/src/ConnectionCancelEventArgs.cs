/*
 * Event data for one connection, with a writable Cancel flag that starts false and that a handler
 * can set to veto the operation.
 */
using System;

namespace Devart.SytaTor
{
  public class ConnectionCancelEventArgs : EventArgs
  {
    public ConnectionCancelEventArgs(IDataConnection connection)
    {
      this.connection = connection;
    }

    public bool Cancel
    {
      get;
      set;
    }

    public IDataConnection Connection
    {
      get { return connection; }
    }

    private IDataConnection connection; 
  }
}
