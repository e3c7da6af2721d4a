using System;
using System.Data;
using System.Collections.Generic;

namespace Devart.SytaTor
{
  public class ShowDataEventArgs : EventArgs
  {
    private IList<DataTable> dataTables;

    /// <summary>
    /// The list is stored by reference, not copied.
    /// </summary>
    public ShowDataEventArgs(IList<DataTable> dataTables)
    {
      this.dataTables = dataTables;
    }

    public IList<DataTable> Tables
    {
      get { return dataTables; }
    }
  }
}
