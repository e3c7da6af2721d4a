using System;

namespace Devart.SytaTor
{
  /// <summary>
  /// Provide acces to a IDbObjectModel which uses a given IDbObjectModel
  /// In other words dependency information of the given model
  /// </summary>
  public class ModelDependencyInfo : IDisposable
  {
    /// <summary>
    /// If true then the given dependency suppose to be ignored by ScriptBuilder according to the options (Build options and Filters)
    /// </summary>
    public bool IgnoredByOptions
    {
      get; set;
    }

    public IDbObjectModel DbObject
    {
      get; set;
    }

    public IDbObjectModel DependsOn
    {
      get; set;
    }

    public IDbObjectModel SubObject
    {
      get; set;
    }

    public IDbObjectModel DependsOnSubObject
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

    /// <summary>
    /// The shorter constructor leaves both sub-objects null.
    /// </summary>
    public ModelDependencyInfo(IDbObjectModel dbObject, IDbObjectModel dependsOn, DependencyType type)
      : this(dbObject, dependsOn, (IDbObjectModel)null, (IDbObjectModel)null, type)
    {
    }

    public ModelDependencyInfo(IDbObjectModel dbObject, IDbObjectModel dependsOn, 
      IDbObjectModel subObject, IDbObjectModel dependsOnSubObject, DependencyType type)
    {
      this.DbObject = dbObject;
      this.DependsOn = dependsOn;
      this.SubObject = subObject;
      this.DependsOnSubObject = dependsOnSubObject;
      this.Type = type;
    }

    /// <summary>
    /// Only clears references so the models can be collected; nothing else is released.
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
