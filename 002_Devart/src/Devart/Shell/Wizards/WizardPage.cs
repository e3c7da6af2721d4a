using System;
using Devart.Common;
using Devart.Shell.Controls;
using System.ComponentModel;

namespace Devart.Shell.Wizards
{
  ///<summary>
  /// Represents a base class for all wizard pages.
  /// </summary>
  public class WizardPage : ScalableControl, IWizardPage
  {
    #region Fields
    /// <summary>
    /// Starts true so the first LoadState always performs a full load.
    /// </summary>
    private bool reload = true;
    private string caption;
    private string description;
    private string helpKeyword;
    private string id;
    private IWizard wizard;
    private bool isLoading;
    private bool isRepeating;
    #endregion
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="WizardPage"/> class.
    /// </summary>
    public WizardPage()
      : this(null)
    {
    }

    
    /// <summary>
    /// Initializes a new instance of the <see cref="WizardPage"/> class.
    /// </summary>
    /// <param name="wizard">The wizard.</param>
    public WizardPage(IWizard wizard)
    {
      this.wizard = wizard;
      InitializeComponent();
    }
    #endregion
    #region	Properties
    /// <summary>
    /// Gets or sets the page caption.
    /// </summary>
    /// <value>The caption.</value>
    public string Caption
    {
      get { return caption; }
      set { caption = value; }
    }

    /// <summary>
    /// Gets or sets the page description.
    /// </summary>
    /// <value>The description.</value>
    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    /// <summary>
    /// Gets or sets the associated help keyword.
    /// </summary>
    /// <value>The help keyword.</value>
    public virtual string HelpKeyword
    {
      get { return helpKeyword; }
      set { helpKeyword = value; }
    }

    /// <summary>
    /// Gets or sets the page ID.
    /// </summary>
    /// <value>The ID.</value>
    public string Id
    {
      get { return id; }
      set { id = value; }
    }

    /// <summary>
    /// Gets the wizard to which the current page belongs to.
    /// </summary>
    /// <value>The wizard.</value>
    protected IWizard Wizard
    {
      get
      {
        return wizard;
      }
    }

    /// <summary>
    /// Determines whether the wizard can proceed to the next page with data in the specified page. Can continue (Next button enabled) by default, override this property if need other behavior.
    /// </summary>
    /// <value><b>true</b> if it is aproove the data; <b>false</b> otherwise.</value>
    protected virtual bool CanContinue
    {
      get
      {
        return true;
      }
      // The setter does nothing; overrides that need a settable value must store it themselves.
      set { }
    }

    /// <summary>
    /// Determines whether the page is in loading state. Can be true only if LoadState method in progress.
    /// </summary>
    /// <value><b>true</b> if is loading state; <b>false</b> otherwise.</value>
    protected bool IsLoading
    {
      get { return isLoading; }
    }

    /// <summary>
    /// Gets or sets value that indicates whether is repeating the page. Value gets on the LoadState method call and remain true only until next LoadState call.
    /// </summary>
    /// <value><b>true</b> if IsRepeating ; otherwise, <b>false</b>.</value>
    public bool IsRepeating
    {
      get { return isRepeating; }
      internal set { isRepeating = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Loads the full page into an internal buffer.
    /// </summary>
    public void LoadState()
    {
      // The flag is read and cleared before loading, so one NextTimeReload call yields exactly one
      // full reload, even when loading throws.
      bool isReload = reload;
      reload = false;
      // IsLoading is true only while LoadStateInternal runs, so handlers raised during loading can
      // tell they were caused by the load.
      isLoading = true;
      try
      {
        LoadStateInternal(isReload);
      }
      catch (Exception e)
      {
        // Exceptions from loading go to the shared handler and are not rethrown, so the caller of
        // LoadState never sees them.
        ServiceManager.HandleException(this, e);
      }
      finally
      {
        isLoading = false;
        // IsRepeating is cleared after every load, successful or not, so it describes only the
        // load that follows the moment it was set.
        isRepeating = false;
      }
    }

    /// <summary>
    /// Saves the state.
    /// </summary>
    public virtual void SaveState()
    {
    }

    /// <summary>
    /// Marks the page to reload page data on next enter.
    /// </summary>
    public void NextTimeReload()
    {
      reload = true;
    }

    /// <summary>
    /// Loads the state.
    /// </summary>
    /// <param name="reload">if set to <c>true</c> perform full data reloading; <c>false</c> otherwise.</param>
    protected virtual void LoadStateInternal(bool reload)
    {
    }

    /// <summary>
    /// Updates the wizard buttons.
    /// </summary>
    protected virtual void UpdateButtons()
    {
      // Throws when the page was created without a wizard.
      this.Wizard.SetButtonsState(WizardButtons.Next, CanContinue);
    }
    #endregion

    #region Component Designer
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // WizardPage
      // 
      this.Location = new System.Drawing.Point(0, 72);
      this.Name = "WizardPage";
      this.Size = new System.Drawing.Size(488, 270);
      this.ResumeLayout(false);
    }
    #endregion
    #endregion
  }
}
