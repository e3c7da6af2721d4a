using System;

namespace Devart.Shell.Wizards
{
  ///<summary>
	/// Contains info about wizard pages. This class cannot be inherited.
	///</summary>
  public struct WizardPageInfo
  {
    #region	Properties
    /// <summary>
    /// Gets or sets the caption.
    /// </summary>
    /// <value>The caption.</value>
    public string Caption;

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description;

    /// <summary>
    /// Gets or sets the help keyword.
    /// </summary>
    /// <value>The help keyword.</value>
    public string HelpKeyword;

    /// <summary>
    /// Gets or sets the type of the page.
    /// </summary>
    /// <value>The type of the page.</value>
    public Type PageType;

    /// <summary>
    /// Gets or sets the page id.
    /// </summary>
    /// <value>The page id.</value>
    public string Id;

    /// <summary>
    /// Gets or sets the index of the page in the wizard.
    /// </summary>
    /// <value>The index of the page in the wizard.</value>
    public int Step;

    /// <summary>
    /// The constructor always sets this to false; callers must set the field themselves to allow
    /// navigation.
    /// </summary>
    public bool AllowNavigation;
   #endregion
    /// <summary>
    /// Initializes a new instance of the <see cref="WizardPageInfo"/> struct.
    /// </summary>
    /// <param name="caption">The caption.</param>
    /// <param name="description">The description.</param>
    /// <param name="helpKeyword">The help keyword.</param>
    /// <param name="pageType">Type of the page.</param>
    /// <param name="id">The id.</param>
    /// <param name="step">The step.</param>
    public WizardPageInfo(string caption, string description, string helpKeyword, Type pageType, string id, int step)
    {
      // Being a struct, the constructor must assign every field, AllowNavigation included.
      Caption = caption;
      Description = description;
      HelpKeyword = helpKeyword;
      PageType = pageType;
      Id = id;
      Step = step;
      AllowNavigation = false;
    }

    /// <summary>
    /// Lists and combo boxes display the caption; a null caption yields a null string.
    /// </summary>
    public override string ToString()
    {
      return Caption;
    }
}
}
