using System;

namespace Devart.SytaTor
{
  /// <summary>
  /// Represents information aboute db object.
  /// </summary>
  public class DependencyObjectInfo
  {
    public DependencyObjectInfo(string name, string owner, string type, bool sourceDependency)
    {
      this.Name = name;
      this.Owner = owner;
      this.ObjectType = type;
      this.IsSourceDependency = sourceDependency;
    }

    /// <summary>
    /// Schema is set only through this overload; the other one leaves it null.
    /// </summary>
    public DependencyObjectInfo(string name, string owner, string type, bool sourceDependency, string schema)
      : this(name, owner, type, sourceDependency)
    {
      this.Schema = schema;
    }

    /// <summary>
    /// Gets the object name.
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Gets the object owner. 
    /// </summary>
    public string Owner { get; private set; }
    /// <summary>
    /// Gets the object schema.
    /// </summary>
    public string Schema { get; private set; }
    /// <summary>
    /// Gets the object type.
    /// <seealso cref="DatabaseObjectType"/>
    /// </summary>
    public string ObjectType { get; private set; }
    /// <summary>
    /// True if the given object is a source dependency. 
    /// Otherwise, this is a target dependency.
    /// </summary>
    public bool IsSourceDependency { get; private set; }

    /// <summary>
    /// Compare reference 
    /// </summary>
    public override bool Equals(object obj)
    {
      // Equality is by reference, so two instances with the same fields are still different keys
      // in a set or dictionary.
      return base.Equals(obj);
    }
  
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

  }
}
