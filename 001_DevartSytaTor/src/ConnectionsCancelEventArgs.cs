/*
 * Cancelable event data over a list of connections; Cancel comes from CancelEventArgs, and the
 * list is kept as the same reference the caller passed in.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Devart.SytaTor
{
  public class ConnectionsCancelEventArgs : CancelEventArgs
  {
    public ConnectionsCancelEventArgs(IList<IDataConnection> connections)
    {
      this.connections = connections;
    }

    public IList<IDataConnection> Connections
    {
      get { return connections; }
    }

    private IList<IDataConnection> connections;
  }
}
