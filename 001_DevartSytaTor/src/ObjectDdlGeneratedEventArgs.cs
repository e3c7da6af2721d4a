using System;

namespace Devart.SytaTor
{
  public class ObjectDdlGeneratedEventArgs : EventArgs
  {
    #region public properties

    public string Owner
    {
      get { return owner; }
    }

    public string ObjectType
    {
      get { return objectType; }
    }

    public string Schema
    {
      get { return schema; }
    }

    public string Name
    {
      get { return name; }
    }

    public IDbObject DbObject
    {
      get { return dbObject; }
    }

    public string Ddl
    {
      get { return ddl; }
    }

    public Exception Exception
    {
      get { return exception; }
    }

    #endregion

    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ObjectDdlGeneratedEventArgs"/> class.
    /// </summary>
    /// <param name="dbObject">DbObject</param>
    /// <param name="owner">Owner of the object.</param>
    /// <param name="objectType">One of the <see cref="SytaTor.DatabaseObjectType" /> </param>
    /// <param name="schema">Schema of an object.</param>
    /// <param name="name">Clean object's name.</param>
    /// <param name="ddl">Object creation DDL.</param>
    /// <param name="exception">Error occured during DDL generation. <c>Null</c>, if everything is ok.</param>
    public ObjectDdlGeneratedEventArgs(IDbObject dbObject, string owner, string objectType, string schema, string name, string ddl, Exception exception)
    {
      this.dbObject = dbObject;
      this.owner = owner;
      this.objectType = objectType;
      this.schema = schema;
      this.name = name;
      this.ddl = ddl;
      this.exception = exception;
    }

    #endregion

    #region private fields

    private IDbObject dbObject;
    private string owner;
    private string objectType;
    private string schema;
    private string name;
    private string ddl;
    private Exception exception;

    #endregion
  }
}
