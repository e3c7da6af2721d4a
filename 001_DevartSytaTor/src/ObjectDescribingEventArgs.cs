/*
 * Cancelable event data raised before one database object is described; a handler sets Cancel to
 * ask that it not be described.
 */
using System.ComponentModel;

namespace Devart.SytaTor
{
  public class ObjectDescribingEventArgs : CancelEventArgs
  {
    public IDbObject DbObject
    {
      get
      {
        return this.dbObject;
      }
    }

    public ObjectDescribingEventArgs(IDbObject dbObject)
    {
      this.dbObject = dbObject;
    }

    private IDbObject dbObject;
  }
}
