/*
 * Describes one loader column: a name that may never be null, plus size, precision and scale
 * values that all default to 0. The string form of a column is its name.
 */
using System;
using System.ComponentModel;

namespace Devart.Common 
{
  public class DbLoaderColumn : MarshalByRefObject
  {
    public DbLoaderColumn()
    {}

    /// <summary>
    /// Only the name is checked; size, precision and scale are stored unvalidated, and negative
    /// values are accepted.
    /// </summary>
    public DbLoaderColumn(string name, int size, int precision, int scale)
    {
      if (name == null)
        throw new ArgumentNullException("name");

      this.name = name;
      this.size = size;
      this.precision = precision;
      this.scale = scale;
    }

    private string name = string.Empty;
    private int size = 0;
    private int precision = 0;
    private int scale = 0;

    public string Name
    {
      get { return name; }
      set 
      {
        // Null is rejected here and in the constructor, so Name stays non-null; the default is the
        // empty string.
        if (value == null)
          throw new ArgumentNullException("name");
        name = value; 
      }
    }

    /// <summary>
    /// Size and Precision are virtual so derived columns can restrict them; Scale is not virtual.
    /// </summary>
    [DefaultValue(0)]
    public virtual int Size
    {
      get { return size; }
      set { size = value; }
    }

    [DefaultValue(0)]
    public virtual int Precision
    {
      get { return precision; }
      set { precision = value; }
    }

    [DefaultValue(0)]
    public int Scale
    {
      get { return scale; }
      set { scale = value; }
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
