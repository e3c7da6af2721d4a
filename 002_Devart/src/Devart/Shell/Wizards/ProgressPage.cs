/*
 * A wizard page that forwards the wizard's Progress events to an embedded ProgressControl. It also
 * offers a button that minimizes the application's main window. The constructor subscribes to
 * Progress and caches whether the wizard is asynchronous, and Dispose removes the subscription. On
 * each state load, the progress mode comes from the wizard's "ProgressType" property when that
 * property is supported.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using Devart.Common;
using Devart.Shell.Controls;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Represents the wizard page that shows a progress during wizard execution.
  /// </summary>
  public class ProgressPage : WizardPage
  {
    /// <summary>
    /// This ShowWindow command value minimizes the window.
    /// </summary>
    private const int SW_MINIMIZE = 6;

    #region Components

    private Devart.Shell.Wizards.ProgressControl pbProgress;
    private DevExpress.XtraEditors.SimpleButton btMinimize;
    private System.Windows.Forms.TableLayoutPanel tlpMainPanel;
    /// <summary>
    /// The value is cached in the constructor and decides whether each progress event pumps the
    /// message queue.
    /// </summary>
    private bool isWizardAsynchronous = false;
    #endregion Components

    /// <summary>
    /// Gets or sets the type of progress.
    /// </summary>
    /// <value>One of the <see cref="Devart.Shell.Wizards.ProgressType"/> values. The defalt value is <b>ProgressType.Bar</b></value>
    public ProgressType ProgressType
    {
      get { return this.pbProgress.ProgressType; }
      set { this.pbProgress.ProgressType = value; }
    }

    #region Constructors

    ///<summary>
    /// Initializes a new instance of the <see cref="ProgressPage"/> class.
    ///</summary>
    public ProgressPage(IWizard wizard)
      : base(wizard)
    {
      InitializeComponent();
      InitializeResources();
      // IsModal and IsAsynchronous are read through a cast to the concrete Wizard type, so the
      // wizard passed in must be a Wizard. The Minimize button is shown only for modal wizards.
      btMinimize.Visible = ((Devart.Shell.Wizards.Wizard)wizard).IsModal;
      // Without this handler, progress reports would never reach the control.
      if (wizard != null )
        this.Wizard.Progress += new EventHandler<WizardProgressEventArgs>(WizardProgress);
      this.isWizardAsynchronous = ((Devart.Shell.Wizards.Wizard)Wizard).IsAsynchronous;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Loads the page state
    /// </summary>
    protected override void LoadStateInternal(bool reload)
    {
      base.LoadStateInternal(reload);
      ProgressType pt = pbProgress.ProgressType;
      // When the wizard does not support the property, pt keeps the control's current mode and the
      // page stays as it was.
      if (this.Wizard.IsPropertySupported("ProgressType"))
      {
        pt = (ProgressType)this.Wizard.GetProperty("ProgressType");
      }
      pbProgress.ProgressType = pt;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      if (disposing)
      {
        // Removal with a fresh delegate works because delegates compare by target and method.
        // Without it, the wizard would still hold the disposed page and call into it.
        this.Wizard.Progress -= new EventHandler<WizardProgressEventArgs>(WizardProgress);
        pbProgress.Dispose();
      }
    }
    #endregion

    #region Component Designer generated code

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpMainPanel = new System.Windows.Forms.TableLayoutPanel();
      this.pbProgress = new Devart.Shell.Wizards.ProgressControl();
      this.btMinimize = new DevExpress.XtraEditors.SimpleButton();
      this.tlpMainPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpMainPanel
      // 
      this.tlpMainPanel.AutoSize = true;
      this.tlpMainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tlpMainPanel.ColumnCount = 1;
      this.tlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpMainPanel.Controls.Add(this.pbProgress, 0, 0);
      this.tlpMainPanel.Controls.Add(this.btMinimize, 0, 1);
      this.tlpMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpMainPanel.Location = new System.Drawing.Point(0, 0);
      this.tlpMainPanel.Margin = new System.Windows.Forms.Padding(0);
      this.tlpMainPanel.Name = "tlpMainPanel";
      this.tlpMainPanel.RowCount = 2;
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
      this.tlpMainPanel.Size = new System.Drawing.Size(488, 270);
      this.tlpMainPanel.TabIndex = 0;
      // 
      // pbProgress
      // 
      this.pbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right));
      this.pbProgress.AutoSize = true;
      this.pbProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.pbProgress.Margin = new System.Windows.Forms.Padding(0);
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.ProgressType = Devart.Shell.Wizards.ProgressType.Bar;
      this.pbProgress.ScaleControls = true;
      this.pbProgress.Size = new System.Drawing.Size(488, 55);
      this.pbProgress.TabIndex = 0;
      // 
      // btMinimize
      // 
      this.btMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btMinimize.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
      this.btMinimize.Name = "btMinimize";
      this.btMinimize.Size = new System.Drawing.Size(124, 24);
      this.btMinimize.TabIndex = 1;
      this.btMinimize.Text = "Minimize Application";
      this.btMinimize.Click += new System.EventHandler(this.btMinimize_Click);
      // 
      // ProgressPage
      // 
      this.Controls.Add(this.tlpMainPanel);
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "ProgressPage";
      this.tlpMainPanel.ResumeLayout(false);
      this.tlpMainPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
        #endregion //Windows Form Designer generated code
    #endregion //Component Designer generated code

    #region Resources
    private void InitializeResources()
    {
      btMinimize.Text = WizardRes.ProgressPage_btMinimize_Text;
    }
    #endregion //Resources

    #region Events handling

    private void WizardProgress(object sender, WizardProgressEventArgs e)
    {
      this.pbProgress.ShowProgress(e);
      // A synchronous wizard runs on the UI thread. DoEvents lets the page repaint and react to
      // clicks such as Minimize between reports.
      if (!isWizardAsynchronous)
        Application.DoEvents();
    }

    private void btMinimize_Click(object sender, EventArgs e)
    {
      // This minimizes the application's main window, not the wizard.
      UnsafeNativeMethods.ShowWindow(ServiceManager.MainWindow.Handle, SW_MINIMIZE);
    }

    #endregion //Events handling
  }
}
