/*
 * Two resource classes each create a ResourceManager on first use and look up localized strings by
 * key, using an optional culture override. FinishPage, the last wizard page, uses those strings
 * for its captions. When the page loads its state, it reads Wizard.Result and a set of named
 * wizard properties to decide which controls are shown and what they say. Checkbox changes are
 * written back as wizard properties. The page recolors its result memo on every visual style
 * change, from the constructor until Dispose, and recomputes the memo's scrollbar whenever its
 * text or size changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Devart.Shell.Common.Utils;

namespace Devart.Shell
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class WizardRes
  {
    /// <summary>
    /// Null until ResourceManager is first read, then reused for every lookup in this class.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Null unless Culture is set; GetString with a null culture uses the current UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal WizardRes()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          // The base name must match an embedded .resources name in this assembly, or GetString
          // throws MissingManifestResourceException.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.Shell.WizardRes", typeof(WizardRes).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        // Affects every string property of this class from then on, since each lookup passes
        // resourceCulture.
        resourceCulture = value;
      }
    }

    public static string FinishPage_btShowLogFile_Text
    {
      get
      {
        // GetString returns null when the key is absent from the table.
        return ResourceManager.GetString("FinishPage_btShowLogFile_Text", resourceCulture);
      }
    }

    public static string FinishPage_chkCloseFinishPage_Properties_Caption
    {
      get
      {
        return ResourceManager.GetString("FinishPage_chkCloseFinishPage_Properties_Caption", resourceCulture);
      }
    }

    public static string ProgressPage_btMinimize_Text
    {
      get
      {
        return ResourceManager.GetString("ProgressPage_btMinimize_Text", resourceCulture);
      }
    }

    public static string WizardForm_btBack_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btBack_Text", resourceCulture);
      }
    }

    public static string WizardForm_btCancel_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btCancel_Text", resourceCulture);
      }
    }

    public static string WizardForm_btHelp_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btHelp_Text", resourceCulture);
      }
    }

    public static string WizardForm_btNext_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btNext_Text", resourceCulture);
      }
    }

    public static string WizardForm_btPreview_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btPreview_Text", resourceCulture);
      }
    }

    public static string WizardForm_btSaveTemplate_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_btSaveTemplate_Text", resourceCulture);
      }
    }

    public static string WizardForm_lbDescription_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_lbDescription_Text", resourceCulture);
      }
    }

    public static string WizardForm_lbStep_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_lbStep_Text", resourceCulture);
      }
    }

    public static string WizardForm_this_Text
    {
      get
      {
        return ResourceManager.GetString("WizardForm_this_Text", resourceCulture);
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
  public class WizardSR
  {
    /// <summary>
    /// Shares the lazy-creation pattern of WizardRes but is a separate cache.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal WizardSR()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          // A different base name, so WizardSR lookups never read WizardRes strings.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.Shell.WizardSR", typeof(WizardSR).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    public static string WizardExecuteBtnText
    {
      get
      {
        return ResourceManager.GetString("WizardExecuteBtnText", resourceCulture);
      }
    }

    public static string WizardFinishPage_NotSpecifiedLogFilePath
    {
      get
      {
        // Message of the exception thrown by the log file button when no path has been set.
        return ResourceManager.GetString("WizardFinishPage_NotSpecifiedLogFilePath", resourceCulture);
      }
    }

    public static string WizardOkBtnText
    {
      get
      {
        return ResourceManager.GetString("WizardOkBtnText", resourceCulture);
      }
    }
  }
}

namespace Devart.Shell.Wizards
{
  public class FinishPage : WizardPage
  {
    private System.Windows.Forms.PictureBox pbPicture;
    private DevExpress.XtraEditors.LabelControl lbResultHeader;
    private DevExpress.XtraEditors.MemoEdit meResultText;
    /// <summary>
    /// Protected so derived pages can reposition or relabel these controls.
    /// </summary>
    protected DevExpress.XtraEditors.LabelControl lbOpenDescription;
    protected DevExpress.XtraEditors.CheckEdit chkOpen;
    protected DevExpress.XtraEditors.CheckEdit chkCloseFinishPage;
    private DevExpress.XtraEditors.SimpleButton btShowLogFile;
    protected DevExpress.XtraEditors.SimpleButton btRepeat;
    protected System.Windows.Forms.TableLayoutPanel tlPageLayout;
    /// <summary>
    /// Backing field for LogFilePath; it stays null unless a derived page sets it, and
    /// btShowLogFile_Click refuses to run while it is null or empty.
    /// </summary>
    string logFilePath;

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
    public FinishPage(IWizard wizard)
      : base(wizard)
    {
      // Must run first, because TranslateComponent and the lines below write to controls it
      // creates.
      this.InitializeComponent();
      TranslateComponent();

      WinUtils.FixFPU();
      // Header font is 12-point bold in the UI font family, replacing the designer default.
      lbResultHeader.Appearance.Font = new Font(VisualStyleConstants.FontUI.FontFamily, 12f, FontStyle.Bold);

      IVisualStyleService visualStyleService = ServiceManager.GetService<IVisualStyleService>();
      // Dispose removes this handler; without that, the service would keep the page referenced
      // after disposal.
      visualStyleService.StyleChanged += visualStyleService_StyleChanged;
      // Applies the current colors at once, since StyleChanged fires only on later changes.
      UpdateColors(visualStyleService);
    }

    protected string LogFilePath
    {
      get { return this.logFilePath; }
      set { this.logFilePath = value; }
    }

    /// <summary>
    /// Exposes Enabled only; whether the button is visible is decided in LoadStateInternal from
    /// ShowLogFileVisible.
    /// </summary>
    protected bool OpenLogFileButtonEnabled
    {
      get { return this.btShowLogFile.Enabled; }
      set { this.btShowLogFile.Enabled = value; }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        ServiceManager.GetService<IVisualStyleService>().StyleChanged -= visualStyleService_StyleChanged;
      }

      base.Dispose(disposing);
    }

    protected override void LoadStateInternal(bool reload)
    {
      base.LoadStateInternal(reload);

      WizardResult result = this.Wizard.Result;

      UpdateCaption(result);

      string description = result.Description;
      // A null or empty description hides the memo.
      this.meResultText.Visible = !string.IsNullOrEmpty(description);
      if (this.meResultText.Visible)
      {
        // Trims spaces and line breaks at both ends only, so "\r\n Done \r\n" becomes "Done"; tabs
        // and inner blank lines stay.
        this.meResultText.Text = description.Trim(new char[] { ' ', '\r', '\n' });
      }

      // The && short-circuits, so GetProperty is called only for a supported property; the
      // unboxing cast throws if the value is not a bool.
      this.chkOpen.Visible = this.Wizard.IsPropertySupported("VisibleOpenResult") && (bool)this.Wizard.GetProperty("VisibleOpenResult");
      if (this.chkOpen.Visible)
      {
        this.chkOpen.Text = (string)this.Wizard.GetProperty("OpenResultText");
        this.chkOpen.Enabled = (bool)this.Wizard.GetProperty("EnabledOpenResult");
        // Setting Checked raises chkOpen_CheckedChanged, which writes back only when IsLoading is
        // false.
        this.chkOpen.Checked = (bool)this.Wizard.GetProperty("OpenResult");
      }

      this.lbOpenDescription.Visible = this.Wizard.IsPropertySupported("OpenResultDescription");
      if (this.lbOpenDescription.Visible)
      { 
        this.lbOpenDescription.Text = (string)this.Wizard.GetProperty("OpenResultDescription");
      }

      if (this.Wizard.IsPropertySupported("ShowLogFileVisible"))
      {
        this.btShowLogFile.Visible = (bool)this.Wizard.GetProperty("ShowLogFileVisible");
      }
      else
      {
        this.btShowLogFile.Visible = false;
      }

      // Uses equality, unlike the bit tests in UpdateCaption, so a state with any flag besides
      // Succeeded hides the box; both properties must be supported.
      if (this.Wizard.Result.State == WizardResultState.Succeeded &&
        this.Wizard.IsPropertySupported("WizardPropertyVisibleShowFinishPage") &&
        this.Wizard.IsPropertySupported("WizardPropertyCheckedShowFinishPage"))
      {
        this.chkCloseFinishPage.Visible = (bool)this.Wizard.GetProperty("WizardPropertyVisibleShowFinishPage");
        // Setting Checked raises chkShowSQLEditor_CheckedChanged, which writes this same value
        // back to the wizard.
        this.chkCloseFinishPage.Checked = (bool)this.Wizard.GetProperty("WizardPropertyCheckedShowFinishPage");
      }
      else
      {
        this.chkCloseFinishPage.Visible = false;
      }

      if (this.Wizard.IsPropertySupported("RepeatTextVisible") && (bool)this.Wizard.GetProperty("RepeatTextVisible") == true)
      {
        this.btRepeat.Visible = true;
        // The value is converted with ToString, so any non-string property value still yields
        // text.
        this.btRepeat.Text = this.Wizard.GetProperty("RepeatText").ToString();
      }
      else
      {
        this.btRepeat.Visible = false;
      }
    }

    /// <summary>
    /// Header and picture share visibility: an empty summary hides both and leaves the previous
    /// image in place.
    /// </summary>
    private void UpdateCaption(WizardResult result)
    {
      bool shouldUpdateCaption = !string.IsNullOrEmpty(result.Summary);
      lbResultHeader.Visible = pbPicture.Visible = shouldUpdateCaption;

      if (!shouldUpdateCaption)
        return;

      lbResultHeader.Text = result.Summary;

      string imagePath = null;
      // Error is tested before Warning, so a state with both flags shows the error icon; a state
      // with neither shows the success icon.
      if ((result.State & WizardResultState.Error) == WizardResultState.Error)
      {
        imagePath = "Images.error32.png";
      }
      else if ((result.State & WizardResultState.Warning) == WizardResultState.Warning)
      {
        imagePath = "Images.warning32.png";
      }
      else
      {
        imagePath = "Images.success32.png";
      }

      // Manifest names must match exactly; a missing name gives a null stream and the picture
      // keeps its old image.
      Assembly assembly = Assembly.GetExecutingAssembly();
      if (assembly != null)
      {
        Stream imageStream = null;
        try
        {
          imageStream = assembly.GetManifestResourceStream(imagePath);
          if (imageStream != null)
          {
            this.pbPicture.Image = Image.FromStream(imageStream);
          }
        }
        finally
        {
          if (imageStream != null)
            imageStream.Close();
        }
      }
    }

    private void UpdateScrollbars()
    {
      // Graphics.FromHwnd needs the window handle, so reading Handle creates it if it does not yet
      // exist.
      using (Graphics graph = Graphics.FromHwnd(this.Handle))
      {
        // Measures the text wrapped at the memo's client width; Ceiling rounds up, so a measured
        // 96.3 becomes 97.
        int i = (int)Math.Ceiling(graph.MeasureString(this.meResultText.Text, this.meResultText.Font, this.meResultText.ClientSize.Width).Height);
        // With a client height of 96, a height of 97 or even exactly 96 turns on the vertical
        // scrollbar; anything smaller turns it off.
        this.meResultText.Properties.ScrollBars = (i >= this.meResultText.ClientSize.Height) ? ScrollBars.Vertical : ScrollBars.None;
      }
    }

    private void UpdateColors(IVisualStyleService visualStyleService)
    {
      // Both colors come from the current skin, so the memo follows theme switches.
      this.meResultText.BackColor = visualStyleService.GetColor(SkinColors.GridBackColor);
      this.meResultText.ForeColor = visualStyleService.GetColor(SkinColors.TextColor);
    }

    /// <summary>
    /// Builds a two-column table: the picture sits in column 0, row 0, and the other controls stack
    /// in column 1. BeginInit/EndInit bracket the editor setup so the editors apply their
    /// properties together at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.lbResultHeader = new DevExpress.XtraEditors.LabelControl();
      this.meResultText = new DevExpress.XtraEditors.MemoEdit();
      this.lbOpenDescription = new DevExpress.XtraEditors.LabelControl();
      this.chkOpen = new DevExpress.XtraEditors.CheckEdit();
      this.chkCloseFinishPage = new DevExpress.XtraEditors.CheckEdit();
      this.pbPicture = new System.Windows.Forms.PictureBox();
      this.btRepeat = new DevExpress.XtraEditors.SimpleButton();
      this.btShowLogFile = new DevExpress.XtraEditors.SimpleButton();
      this.tlPageLayout = new System.Windows.Forms.TableLayoutPanel();

      ((System.ComponentModel.ISupportInitialize)(this.meResultText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.meResultText.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseFinishPage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseFinishPage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).BeginInit();
      this.tlPageLayout.SuspendLayout();
      this.SuspendLayout();

      // 
      // pbPicture
      // 
      this.pbPicture.Location = new System.Drawing.Point(0, 0);
      this.pbPicture.Margin = new System.Windows.Forms.Padding(0, 0, 8, 8);
      this.pbPicture.Name = "pbPicture";
      this.pbPicture.Size = new System.Drawing.Size(32, 32);
      this.pbPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbPicture.TabIndex = 0;
      this.pbPicture.TabStop = false;
      this.pbPicture.Visible = false;
      // 
      // lbResultHeader
      // 
      this.lbResultHeader.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lbResultHeader.Location = new System.Drawing.Point(44, 13);
      this.lbResultHeader.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
      this.lbResultHeader.Name = "lbResultHeader";
      this.lbResultHeader.Size = new System.Drawing.Size(0, 13);
      this.lbResultHeader.TabIndex = 1;
      this.lbResultHeader.Visible = false;
      // 
      // meResultText
      // 
      this.meResultText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right));
      this.meResultText.Location = new System.Drawing.Point(44, 40);
      this.meResultText.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
      this.meResultText.Name = "meResultText";
      this.meResultText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.meResultText.Properties.ReadOnly = true;
      this.meResultText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.meResultText.Size = new System.Drawing.Size(150, 96);
      this.meResultText.TabIndex = 2;
      this.meResultText.UseOptimizedRendering = true;
      this.meResultText.SizeChanged += new System.EventHandler(this.meResultText_SizeChanged);
      this.meResultText.TextChanged += new System.EventHandler(this.meResultText_TextChanged);

      // lbOpenDescription
      this.lbOpenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right));
      this.lbOpenDescription.AutoEllipsis = true;
      this.lbOpenDescription.Location = new System.Drawing.Point(43, 191);
      this.lbOpenDescription.Margin = new System.Windows.Forms.Padding(3, 24, 0, 0);
      this.lbOpenDescription.Name = "lbOpenDescription";
      this.lbOpenDescription.Size = new System.Drawing.Size(0, 13);
      this.lbOpenDescription.TabIndex = 0;
      this.lbOpenDescription.Visible = false;
      // 
      // chkOpen
      // 
      this.chkOpen.Location = new System.Drawing.Point(56, 212);
      this.chkOpen.Margin = new System.Windows.Forms.Padding(16, 8, 0, 0);
      this.chkOpen.Name = "chkOpen";
      this.chkOpen.Properties.AutoWidth = true;
      this.chkOpen.Size = new System.Drawing.Size(69, 19);
      this.chkOpen.TabIndex = 1;
      this.chkOpen.CheckedChanged += new System.EventHandler(this.chkOpen_CheckedChanged);
      // 
      // chkShowFinishPage
      // 
      this.chkCloseFinishPage.Location = new System.Drawing.Point(43, 234);
      this.chkCloseFinishPage.Name = "chkShowFinishPage";
      this.chkCloseFinishPage.Properties.AutoWidth = true;
      this.chkCloseFinishPage.Properties.Caption = "Do not &show this page next time";
      this.chkCloseFinishPage.Size = new System.Drawing.Size(105, 19);
      this.chkCloseFinishPage.TabIndex = 3;
      this.chkCloseFinishPage.CheckedChanged += new System.EventHandler(this.chkShowSQLEditor_CheckedChanged);
      // 
      // btRepeat
      // 
      this.btRepeat.Location = new System.Drawing.Point(40, 264);
      this.btRepeat.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.btRepeat.Name = "btRepeat";
      this.btRepeat.Size = new System.Drawing.Size(125, 23);
      this.btRepeat.TabIndex = 20;
      this.btRepeat.Visible = false;
      this.btRepeat.Click += new System.EventHandler(this.btRepeat_Click);
      // 
      // btShowLogFile
      // 
      this.btShowLogFile.Location = new System.Drawing.Point(40, 144);
      this.btShowLogFile.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.btShowLogFile.Name = "btShowLogFile";
      this.btShowLogFile.Size = new System.Drawing.Size(125, 23);
      this.btShowLogFile.TabIndex = 2;
      this.btShowLogFile.Text = "Show &log file...";
      this.btShowLogFile.Visible = false;
      this.btShowLogFile.Click += new System.EventHandler(this.btShowLogFile_Click);
      // 
      // tlPageLayout
      // 
      this.tlPageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlPageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlPageLayout.Controls.Add(this.pbPicture, 0, 0);
      this.tlPageLayout.Controls.Add(this.lbResultHeader, 1, 0);
      this.tlPageLayout.Controls.Add(this.meResultText, 1, 1);
      this.tlPageLayout.Controls.Add(this.btShowLogFile, 1, 2);
      this.tlPageLayout.Controls.Add(this.lbOpenDescription, 1, 3);
      this.tlPageLayout.Controls.Add(this.chkOpen, 1, 4);
      this.tlPageLayout.Controls.Add(this.chkCloseFinishPage, 1, 5);
      this.tlPageLayout.Controls.Add(this.btRepeat, 1, 6);
      this.tlPageLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlPageLayout.Location = new System.Drawing.Point(32, 32);
      this.tlPageLayout.Name = "tlPageLayout";
      this.tlPageLayout.RowCount = 4;
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlPageLayout.Size = new System.Drawing.Size(194, 336);
      this.tlPageLayout.TabIndex = 0;

      // 
      // FinishPage
      // 
      this.Controls.Add(this.tlPageLayout);
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "FinishPage";
      this.Padding = new Padding(32);
      this.Size = new System.Drawing.Size(258, 400);
      ((System.ComponentModel.ISupportInitialize)(this.meResultText.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.meResultText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseFinishPage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseFinishPage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).EndInit();
      this.tlPageLayout.ResumeLayout(false);
      this.tlPageLayout.PerformLayout();
      this.ResumeLayout(false);
    }

    private void chkOpen_CheckedChanged(object sender, EventArgs e)
    {
      // Skips the write-back while the page is loading, so values that LoadStateInternal applies
      // are not echoed to the wizard.
      if (!this.IsLoading)
      {
        this.Wizard.SetProperty("OpenResult", this.chkOpen.Checked);
      }
    }

    private void btShowLogFile_Click(object sender, EventArgs e)
    {
      // The localized message comes from WizardSR; the exception leaves this click handler.
      if (string.IsNullOrEmpty(this.LogFilePath))
      {
        throw new MessageException(WizardSR.WizardFinishPage_NotSpecifiedLogFilePath);
      }

      System.Diagnostics.Process p = new System.Diagnostics.Process();
      p.StartInfo.FileName = this.LogFilePath;
      try
      {
        // Starting a process with a file path as FileName can throw Win32Exception, for example
        // when the file cannot be opened; that case becomes a warning instead of an unhandled
        // error.
        p.Start();
      }
      catch (System.ComponentModel.Win32Exception ex)
      {
        ServiceManager.Messages.ShowWarning(this, ex.Message);
      }
    }

    /// <summary>
    /// Calls ExecuteAgain on the concrete Wizard type.
    /// </summary>
    private void btRepeat_Click(object sender, EventArgs e)
    {
      (Wizard as Wizard).ExecuteAgain();
    }

    private void meResultText_SizeChanged(object sender, EventArgs e)
    {
      // A resize changes both the wrap width and the available height, so the scrollbar must be
      // recomputed.
      UpdateScrollbars();
    }

    private void meResultText_TextChanged(object sender, EventArgs e)
    {
      // New text can change the wrapped height even at the same size.
      UpdateScrollbars();
    }

    void visualStyleService_StyleChanged(object sender, EventArgs e)
    {
      // Takes the service from sender rather than a stored field.
      UpdateColors((IVisualStyleService)sender);
    }

    private void TranslateComponent()
    {
      // Replaces the designer's literal captions with the localized strings; a missing key yields
      // null text.
      this.btShowLogFile.Text = global::Devart.Shell.WizardRes.FinishPage_btShowLogFile_Text;
      this.chkCloseFinishPage.Properties.Caption = global::Devart.Shell.WizardRes.FinishPage_chkCloseFinishPage_Properties_Caption;
    }

    private void chkShowSQLEditor_CheckedChanged(object sender, EventArgs e)
    {
      // Writes back only when the wizard supports the property, mirroring the check in
      // LoadStateInternal.
      if (this.Wizard.IsPropertySupported("WizardPropertyCheckedShowFinishPage"))
        this.Wizard.SetProperty("WizardPropertyCheckedShowFinishPage", this.chkCloseFinishPage.Checked);
    }
  }
}
