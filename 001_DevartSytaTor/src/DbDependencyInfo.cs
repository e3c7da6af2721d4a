using Devart.Shell;

namespace Devart.SytaTor
{
  /// <summary>
  /// Represents dependency information about db object.
  /// </summary>
  public class DbDependencyInfo
  {
    /// <summary>
    /// The schema stays null here; use the overload with a schema when one is known.
    /// </summary>
    public DbDependencyInfo(string name, string owner, string type, bool sourceDependency, ITextAddress address = null)
    {
      this.Address = address;
      this.ObjectInfo = new DependencyObjectInfo(name, owner, type, sourceDependency);	
    }

    public DbDependencyInfo(string name, string owner, string type, bool sourceDependency, string schema, ITextAddress address = null)
    {
      this.Address = address;
      this.ObjectInfo = new DependencyObjectInfo(name, owner, type, sourceDependency, schema);
    }
    /// <summary>
    /// Returns the address of a place where given dependent object is located.
    /// </summary>
    public ITextAddress Address { get; private set; }
    /// <summary>
    /// Returns the object information about of dependent object.
    /// </summary>
    public DependencyObjectInfo ObjectInfo { get; private set; }
  }
}
