/*
 * Event data for an exception raised while working with a set of database objects. Handlers can
 * mark it Handled, change which ErrorAction applies next, and name the dialog group that should
 * show the error.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
  public class DbObjectErrorEventArgs : EventArgs
  {
    public bool Handled
    {
      get { return this.handled; }
      set { this.handled = value; }
    }

    public Exception Exception
    {
      get { return this.exception; }
    }


    public IDbObject[] DbObjects
    {
      get { return this.dbObjects; }
    }

    public ErrorAction Action
    {
      get { return this.action; }
      set { this.action = value; }
    }

    /// <summary>
    /// Name of the group in DataLoadErrorDialog where encoundered error should be shown
    /// </summary>
    public string GroupName
    {
      get { return this.groupName; }
      set { this.groupName = value; }
    }

    /// <summary>
    /// GroupName is not a constructor argument, so it stays null until a handler or caller assigns
    /// it.
    /// </summary>
    public DbObjectErrorEventArgs(bool handled, Exception exception, IDbObject[] dbObjects, ErrorAction action)
    {
      this.handled = handled;
      this.exception = exception;
      this.dbObjects = dbObjects;
      this.action = action;
    }

    private bool handled;
    private Exception exception;
    private string groupName;
    private IDbObject[] dbObjects;
    private ErrorAction action;
  }
}
