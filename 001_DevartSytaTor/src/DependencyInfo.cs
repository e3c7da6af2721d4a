using System;

namespace Devart.SytaTor
{
  /// <summary>
  /// Provide acces to a IDbObject which uses a given IDbObject.
  /// In other words dependency information of the given DbObject
  /// </summary>
  public class DependencyInfo : IDisposable
  {
    /// <summary>
    /// If true then the given dependency suppose to be ignored by ScriptBuilder according to the options (Build options and Filters)
    /// </summary>
    public bool IgnoredByOptions
    {
      get; set;
    }

    public IDbObject DbObject
    {
      get; set;
    }

    public IDbObject DependsOn
    {
      get; set;
    }

    public IDbObject SubObject
    {
      get; set;
    }

    public IDbObject DependsOnSubObject
    {
      get; set;
    }

    public DependencyType Type
    {
      get; set;
    }

    public object Data
    {
      get; set;
    }

    public bool IgnoreWhileDrop
    {
      get; set;
    }

    /// <summary>
    /// With no sub-objects, the dependency is between the whole objects.
    /// </summary>
    public DependencyInfo(IDbObject dbObject, IDbObject dependsOn, DependencyType type)
      : this(dbObject, dependsOn, (IDbObject)null, (IDbObject)null, type)
    {
    }

    public DependencyInfo(IDbObject dbObject, IDbObject dependsOn, IDbObject subObject, IDbObject dependsOnSubObject, DependencyType type)
    {
      this.DbObject = dbObject;
      this.DependsOn = dependsOn;
      this.SubObject = subObject;
      this.DependsOnSubObject = dependsOnSubObject;
      this.Type = type;
      // Dependencies are skipped on drop by default because some are deleted together with
      // DbObject; set this to false to keep a dependency during drop.
      this.IgnoreWhileDrop = true; // Some dependencies will be deleted with the DbObject

    }

    /// <summary>
    /// Dispose only drops references so the object graph can be collected; no resources are
    /// released.
    /// </summary>
    public void Dispose()
    {
      this.DbObject = null;
      this.DependsOn = null;
      this.SubObject = null;
      this.DependsOnSubObject = null;
      this.Data = null;
    }
  }
}
