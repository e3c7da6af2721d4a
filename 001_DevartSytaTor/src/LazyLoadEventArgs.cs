using System;

namespace Devart.SytaTor
{
  public class LazyLoadEventArgs : EventArgs
  {
    /// <summary>
    /// propertyName is the lazy property on target that is still to be loaded.
    /// </summary>
    public LazyLoadEventArgs(string propertyName, IDbObjectModel target)
    {
      this.PropertyName = propertyName;
      this.Target = target;
    }

    /// <summary>
    /// Returns the name of the lazy property.
    /// </summary>
    public string PropertyName { get; private set; }
    /// <summary>
    /// Target object that contains the lazy property to load.
    /// </summary>
    public IDbObjectModel Target { get; private set; }
  }
}
