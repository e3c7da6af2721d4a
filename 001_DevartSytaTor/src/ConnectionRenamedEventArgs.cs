/*
 * Event data for a connection rename, carrying the connection and the name it had before the
 * change, both fixed at construction and exposed read-only.
 */
using System;

namespace Devart.SytaTor
{
  public class ConnectionRenamedEventArgs : EventArgs
  {
    public ConnectionRenamedEventArgs(IDataConnection connection, string oldName)
    {
      this.connection = connection;
      this.oldName = oldName;
    }

    public IDataConnection Connection
    {
      get { return connection; }
    }

    public string OldName
    {
      get { return oldName; }
    }

    private IDataConnection connection;
    private string oldName;
  }
}
