/*
 * Event data raised after a database object has been described, giving that object and the name of
 * its group, both read-only.
 */
namespace Devart.SytaTor
{
  public class ObjectDescribedEventArgs : System.EventArgs
  {
    public IDbObject DbObject
    {
      get
      {
        return this.dbObject;
      }
    }

    public string GroupName
    {
      get { return this.groupName; }
    }

    public ObjectDescribedEventArgs(IDbObject dbObject, string groupName)
    {
      this.dbObject = dbObject;
      this.groupName = groupName;
    }

    private IDbObject dbObject;
    private string groupName;
  }
}
