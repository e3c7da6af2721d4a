using System;
using System.ComponentModel;

namespace Devart.Common
{
  /// <summary>
  /// Names the resource entry that describes a class, property or event.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public sealed class ResourceKeyAttribute : Attribute
  {
    private string key;

    public ResourceKeyAttribute(string key)
    {
      this.key = key;
    }

    public string Key
    {
      get { return key; }
    }
  }

  [AttributeUsage(AttributeTargets.All)]
  public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
  {
    public LocalizedDescriptionAttribute(string key) : base(key)
    {
    }
  }
}
