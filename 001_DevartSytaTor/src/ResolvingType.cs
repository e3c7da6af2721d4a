/*
 * Describes one way to resolve a warning: an id, display name, tooltip, warning category and
 * warning text, plus an optional custom value entered by the user. Once a custom value is set,
 * Warning switches to its alternate text.
 */
using System;

namespace Devart.SytaTor
{
  public class ResolvingType
  {
    public int Id
    {
      get { return this.id; }
    }

    public Devart.Shell.ErrorCategory WarningCategory
    {
      get { return this.warningCategory; }
    }

    public string Name
    {
      get { return this.name; }
    }

    public string Warning
    {
      get
      {
        // Reads the field rather than CustomValue, so this never throws even when custom values
        // are not allowed. With no custom value the plain warning is returned; otherwise
        // warningCustomValue is, and the constructor makes that equal to the plain warning when no
        // alternate text is given.
        if (string.IsNullOrEmpty(this.customValue))
          return this.warning;
        return warningCustomValue;
      }
    }
    
    public string ToolTip
    {
      get { return this.toolTip; }
    }

    public virtual string CustomValue
    {
      get
      {
        // Both reading and writing throw NotSupportedException unless the type was built with
        // allowCustomValue true; the four-argument constructor always passes false.
        if(!allowCustomValue)
          throw new NotSupportedException();
        return this.customValue;
      }
      set
      {
        if(!allowCustomValue)
         throw new NotSupportedException();
        this.customValue = value;
      }
    }

    public bool AllowCustomValue
    {
      get { return this.allowCustomValue; }
    }

    /// <summary>
    /// Short form with no alternate warning text, an empty tooltip and no custom-value support.
    /// </summary>
    public ResolvingType(int id, string name, string warning, Shell.ErrorCategory warningCategory)
      : this(id, name, warning, string.Empty, warningCategory, string.Empty,false)
    {
    }

    public ResolvingType(int id, string name, string warning, string warningCustomValue, Shell.ErrorCategory warningCategory,
      string toolTip, bool allowCustomValue)
    {
      this.id = id;
      this.name = name;
      this.warning = warning;
      this.warningCustomValue = warningCustomValue;
      this.warningCategory = warningCategory;
      this.allowCustomValue = allowCustomValue;
      this.toolTip = toolTip;

      if (string.IsNullOrEmpty(this.warningCustomValue))
        this.warningCustomValue = warning;
    }

    public override string ToString()
    {
      return this.name;
    }

    private int id;
    private Shell.ErrorCategory warningCategory;
    private string warning;
    private string warningCustomValue;
    private string toolTip;
    private string name;
    private string customValue;
    private bool allowCustomValue;
  }
}
