/*
 * Column description for summary output, with a name, value type, size and format string, all
 * public fields.
 */
using System;

namespace Devart.SytaTor
{
  public class SummaryPropertyColumn
  {
    public string Name;
    public Type Type;
    public int Size;
    public string Format;

    /// <summary>
    /// The shorter forms default size to 0 and format to an empty string, never null.
    /// </summary>
    public SummaryPropertyColumn(string name, Type type)
      : this(name, type, 0, "")
    {
    }

    public SummaryPropertyColumn(string name, Type type, int size)
      : this(name, type, size, "")
    {
    }

    public SummaryPropertyColumn(string name, Type type, int size, string format)
    {
      this.Name = name;
      this.Type = type;
      this.Size = size;
      this.Format = format;
    }
  }
}
