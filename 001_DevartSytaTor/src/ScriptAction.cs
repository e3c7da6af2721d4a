/*
 * Describes one step of a generated script: an integer type and subtype, a category, a view that
 * renders its description, optional attached data and a warning list created on demand. Every
 * constructor overload funnels into the six-argument one, which defaults subtype to 0,
 * ignoreOptions to false, data to null and category to Synchronize.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
  public class ScriptAction
  {
    public int Type
    {
      get { return type; }
      set { type = value; }
    }

    public int SubType
    {
      get { return subType; }
      set { subType = value; }
    }

    public ScriptActionCategory Category
    {
      get { return category; }
      set { category = value; }
    }

    public IScriptActionView ScriptView
    {
      get { return scriptView; }
      set { scriptView = value; }
    }

    /// <summary>
    /// The setter replaces the list outright; if a read-only or fixed-size list is assigned, the
    /// Add call in AddWarning will fail.
    /// </summary>
    public IList<WarningInfo> Warnings
    {
      get { return this.warnings; }
      set { this.warnings = value; }
    }

    public bool IgnoreOptions
    {
      get { return this.ignoreOptions; }
      set { this.ignoreOptions = value; }
    }

    /// <summary>
    /// No constructor sets this, so it starts false.
    /// </summary>
    public bool OmitIgnoreOptions
    {
      get { return this.omitIgnoreOptions; }
      set { this.omitIgnoreOptions = value; }
    }

    public object Data
    {
      get { return this.data; }
      set { this.data = value; }
    }

    /// <summary>
    /// Represents structure, which describes ScriptAction
    /// </summary>
    public ScriptAction(int type, IScriptActionView view) :
      this(type, 0, false, null, ScriptActionCategory.Synchronize, view)
    {
    }

    public ScriptAction(int type, int subType, IScriptActionView view)
      : this(type, subType, false, null, ScriptActionCategory.Synchronize, view)
    {
    }

    public ScriptAction(int type, IScriptActionView view, object data) :
      this(type, 0, false, data, ScriptActionCategory.Synchronize, view)
    {
    }

    public ScriptAction(int type, int subType, IScriptActionView view, object data)
      : this(type, subType, false, data, ScriptActionCategory.Synchronize, view)
    {
    }

    public ScriptAction(int type, ScriptActionCategory category, IScriptActionView view) :
      this(type, 0, false, null, category, view)
    {
    }

    public ScriptAction(int type, ScriptActionCategory category, IScriptActionView view, object data) :
      this(type, 0, false, data, category, view)
    {
    }

    public ScriptAction(int type, int subType, ScriptActionCategory category, IScriptActionView view)
      : this(type, subType, false, null, category, view)
    {
    }

    /// <summary>
    /// Represents structure, which describes ScriptAction
    /// </summary>
    public ScriptAction(int type, int subType, bool ignoreOptions, object data, ScriptActionCategory category, IScriptActionView view)
    {
      this.IgnoreOptions = ignoreOptions;
      this.Type = type;
      this.SubType = subType;
      this.Data = data;
      this.Category = category;
      this.ScriptView = view;
      // Warnings stays null until the first AddWarning, so code that reads Warnings must allow for
      // null.
      warnings = null;
    }

    /// <summary>
    /// Leaves every field at its default, including a null view, for derived types that set the
    /// values themselves.
    /// </summary>
    protected ScriptAction()
    {
    }

    public void AddWarning(WarningInfo warning)
    {
      // Creates the list on first use; after that, each call appends, with no check for
      // duplicates.
      if (warnings == null)
      {
        warnings = new List<WarningInfo>();
      }

      this.Warnings.Add(warning);
    }

    public override string ToString()
    {
      // The view supplies the text and gets null as its second argument; an action with no view
      // prints NULL.
      if (ScriptView != null)
        return ScriptView.GetActionDescription(this, null);
      else
        return "NULL";
    }

    // Do not set it directly - Use AddWarning instead
    private IList<WarningInfo> warnings;

    private int type;
    private int subType;
    private ScriptActionCategory category;
    private IScriptActionView scriptView;

    private bool ignoreOptions;
    private bool omitIgnoreOptions;

    private object data;
  }
}
