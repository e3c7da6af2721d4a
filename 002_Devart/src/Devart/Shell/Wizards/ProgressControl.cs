/*
 * Displays wizard progress either as bars with messages or as an animated rotating circle with a
 * caption. The ProgressType setter hides the controls of the old mode and shows those of the new
 * one. ShowProgress then copies the event's messages and positions into only the controls the
 * current mode uses. All six child controls stack in one column of a table layout. Only the top
 * label and bar start visible, which matches the default Bar mode.
 */
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Shell.Controls;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Represents a progress control that is used in the progress page.
  /// </summary>
  public class ProgressControl : ScalableControl
  {
    #region Components

    /// <summary>
    /// The main label and bar carry MainMessage and MainPosition in both Bar and DoubleBar modes.
    /// </summary>
    private DevExpress.XtraEditors.ProgressBarControl pbOperations;
    /// <summary>
    /// The second bar and its label are shown and updated only in DoubleBar mode.
    /// </summary>
    private DevExpress.XtraEditors.ProgressBarControl pbCurrentOperation;
    private DevExpress.XtraEditors.LabelControl lbOperations;
    private DevExpress.XtraEditors.LabelControl lbCurrentOperation;
    /// <summary>
    /// The circle and its caption are used in every mode other than Bar and DoubleBar.
    /// </summary>
    private LoadingCircle loadingCircle;
    private DevExpress.XtraEditors.LabelControl lbCircleText;
    private System.Windows.Forms.TableLayoutPanel tlpMainPanel;
    private System.ComponentModel.Container components = null;
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ProgressControl"/> class.
    /// </summary>
    public ProgressControl()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Methods

    /// <summary>
    /// Shows the progress.
    /// </summary>
    /// <param name="e">The <see cref="Devart.Shell.Wizards.WizardProgressEventArgs"/> instance containing the event data.</param>
    public void ShowProgress(WizardProgressEventArgs e)
    {
      // In circle mode only the main message is shown, and every position value in the event is
      // ignored.
      if (ProgressType == ProgressType.RotatingCircle)
      {
        this.lbCircleText.Text = e.MainMessage;
      }
      else
      {
        this.lbOperations.Text = e.MainMessage;
        this.pbOperations.Position = e.MainPosition;
        // Refresh repaints the label at once, so the new text appears even while the message loop
        // is busy.
        this.lbOperations.Refresh();
        // In plain Bar mode the sub message and sub position are dropped.
        if (ProgressType == ProgressType.DoubleBar)
        {
          this.lbCurrentOperation.Text = e.SubMessage;
          this.pbCurrentOperation.Position = e.SubPosition;
        }
      }
    }
    #endregion //Methods

    #region Component Designer generated code

    #region Windows Form Designer generated code   
    /// <summary>
    /// Required method for designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpMainPanel = new System.Windows.Forms.TableLayoutPanel();
      this.lbOperations = new DevExpress.XtraEditors.LabelControl();
      this.pbOperations = new DevExpress.XtraEditors.ProgressBarControl();
      this.lbCurrentOperation = new DevExpress.XtraEditors.LabelControl();
      this.pbCurrentOperation = new DevExpress.XtraEditors.ProgressBarControl();
      this.loadingCircle = new Devart.Shell.Controls.LoadingCircle();
      this.lbCircleText = new DevExpress.XtraEditors.LabelControl();
      this.tlpMainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbOperations)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbOperations.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCurrentOperation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCurrentOperation.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tlpMainPanel
      // 
      this.tlpMainPanel.AutoSize = true;
      this.tlpMainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tlpMainPanel.ColumnCount = 1;
      this.tlpMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpMainPanel.Controls.Add(this.lbOperations, 0, 0);
      this.tlpMainPanel.Controls.Add(this.pbOperations, 0, 1);
      this.tlpMainPanel.Controls.Add(this.lbCurrentOperation, 0, 2);
      this.tlpMainPanel.Controls.Add(this.pbCurrentOperation, 0, 3);
      this.tlpMainPanel.Controls.Add(this.loadingCircle, 0, 4);
      this.tlpMainPanel.Controls.Add(this.lbCircleText, 0, 5);
      this.tlpMainPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpMainPanel.Location = new System.Drawing.Point(0, 0);
      this.tlpMainPanel.Margin = new System.Windows.Forms.Padding(0);
      this.tlpMainPanel.Name = "tlpMainPanel";
      this.tlpMainPanel.Padding = new System.Windows.Forms.Padding(4);
      this.tlpMainPanel.RowCount = 6;
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpMainPanel.Size = new System.Drawing.Size(549, 199);
      this.tlpMainPanel.TabIndex = 0;
      // 
      // lbOperations
      // 
      this.lbOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lbOperations.AutoEllipsis = true;
      this.lbOperations.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lbOperations.Location = new System.Drawing.Point(12, 8);
      this.lbOperations.Margin = new System.Windows.Forms.Padding(8, 4, 8, 8);
      this.lbOperations.Name = "lbOperations";
      this.lbOperations.Size = new System.Drawing.Size(525, 26);
      this.lbOperations.TabIndex = 2;
      // 
      // pbOperations
      // 
      this.pbOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.pbOperations.Location = new System.Drawing.Point(12, 29);
      this.pbOperations.Margin = new System.Windows.Forms.Padding(8, 0, 8, 4);
      this.pbOperations.Name = "pbOperations";
      this.pbOperations.Size = new System.Drawing.Size(525, 18);
      this.pbOperations.TabIndex = 1;
      // 
      // lbCurrentOperation
      // 
      this.lbCurrentOperation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbCurrentOperation.Location = new System.Drawing.Point(12, 59);
      this.lbCurrentOperation.Margin = new System.Windows.Forms.Padding(8);
      this.lbCurrentOperation.Name = "lbCurrentOperation";
      this.lbCurrentOperation.Size = new System.Drawing.Size(0, 13);
      this.lbCurrentOperation.TabIndex = 3;
      this.lbCurrentOperation.Visible = false;
      // 
      // pbCurrentOperation
      // 
      this.pbCurrentOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.pbCurrentOperation.Location = new System.Drawing.Point(12, 80);
      this.pbCurrentOperation.Margin = new System.Windows.Forms.Padding(8, 0, 8, 4);
      this.pbCurrentOperation.Name = "pbCurrentOperation";
      this.pbCurrentOperation.Size = new System.Drawing.Size(525, 18);
      this.pbCurrentOperation.TabIndex = 0;
      this.pbCurrentOperation.Visible = false;
      // 
      // loadingCircle
      // 
      this.loadingCircle.Active = false;
      this.loadingCircle.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.loadingCircle.BackColor = System.Drawing.Color.Transparent;
      this.loadingCircle.InnerCircleRadius = 8;
      this.loadingCircle.Location = new System.Drawing.Point(244, 106);
      this.loadingCircle.Margin = new System.Windows.Forms.Padding(4);
      this.loadingCircle.Name = "loadingCircle";
      this.loadingCircle.NumberSpoke = 13;
      this.loadingCircle.OuterCircleRadius = 14;
      this.loadingCircle.RotationSpeed = 50;
      this.loadingCircle.Size = new System.Drawing.Size(50, 50);
      this.loadingCircle.SpokeThickness = 2;
      this.loadingCircle.TabIndex = 4;
      this.loadingCircle.Visible = false;
      // 
      // lbCircleText
      // 
      this.lbCircleText.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lbCircleText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lbCircleText.AutoEllipsis = true;
      this.lbCircleText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lbCircleText.Location = new System.Drawing.Point(274, 178);
      this.lbCircleText.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
      this.lbCircleText.Name = "lbCircleText";
      this.lbCircleText.Size = new System.Drawing.Size(0, 13);
      this.lbCircleText.TabIndex = 5;
      this.lbCircleText.Visible = false;
      // 
      // ProgressControl
      // 
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.tlpMainPanel);
      this.Name = "ProgressControl";
      this.Size = new System.Drawing.Size(549, 267);
      this.tlpMainPanel.ResumeLayout(false);
      this.tlpMainPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbOperations.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbOperations)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCurrentOperation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCurrentOperation)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion //Windows Form Designer generated code   
    #endregion //Component Designer generated code

    /// <summary>
    /// Gets or sets the type of progress.
    /// </summary>
    /// <value>One of the <see cref="Devart.Shell.Wizards.ProgressType"/> values. The defalt value is <b>ProgressType.Bar</b></value>
    public ProgressType ProgressType
    {
      get
      {
        return progressType;
      }
      set
      {
        // Assigning the current value does nothing. That is why the designer's assignment of the
        // default Bar leaves the initial visibility as it is.
        if (progressType != value)
        {
          // This test still reads the old mode, because the field is assigned only below. Any mode
          // that is not Bar or DoubleBar is treated as circle mode.
          if ((progressType == ProgressType.Bar) ||
              (progressType == ProgressType.DoubleBar))
          {
            this.lbCurrentOperation.Visible = false;
            this.pbCurrentOperation.Visible = false;
            this.lbOperations.Visible = false;
            this.pbOperations.Visible = false;
          }
          else
          {
            this.loadingCircle.Visible = false;
            // Deactivating the circle stops its animation while it is hidden.
            this.loadingCircle.Active = false;
            this.lbCircleText.Visible = false;
          }
          progressType = value;
          if ((progressType == ProgressType.Bar) ||
              (progressType == ProgressType.DoubleBar))
          {
            this.lbOperations.Visible = true;
            this.pbOperations.Visible = true;
            // DoubleBar shows the current-operation label and bar below the main pair.
            if (progressType == ProgressType.DoubleBar)
            {
              this.lbCurrentOperation.Visible = true;
              this.pbCurrentOperation.Visible = true;
            }
          }
          else
          {
            this.loadingCircle.Visible = true;
            this.loadingCircle.Active = true;
            this.lbCircleText.Visible = true;
          }
        }
      }
    }
    /// <summary>
    /// Bar is the default because it matches the visibility set in InitializeComponent.
    /// </summary>
    private ProgressType progressType = ProgressType.Bar;
  }
}
