/*
 * Hosts a step-by-step wizard in a dialog: a banner with the step caption and description, a page
 * panel holding the wizard's current page control, an optional step list on the left, and a row of
 * buttons. StartExecution must be called first; it binds the Wizard object, subscribes to its
 * events, sizes the form and shows the first page. Button clicks, step-list clicks and wizard
 * events are routed to NextPageInternal, PreviousPage, SkipPage or AbortWizard, which move the
 * wizard and then refresh the page, step list, default button and Finish caption. Closing goes
 * through CompleteForm, which records the result so OnClosing can tell a finished wizard from a
 * cancel that must abort it.
 */
#region Using Directives

using System;

using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Devart.Shell.Controls;
using Devart.Shell.Common.Utils;
using Devart.Shell.Utils;

using App.Wizards;
using App.Navigation;
using App.Events;

#endregion

namespace Devart.Shell.Wizards
{

    /// <summary>
    /// A class that is a form for displaying a wizard.
    /// </summary>
    public class WizardForm : Devart.Shell.Controls.SizeableDialog
    {
        #region designer vars

        /// <summary>
        /// Banner strip docked at the top; SetPageStyle recolours it from the skin, and it holds
        /// the step caption, description and header image.
        /// </summary>
        private System.Windows.Forms.Panel pnBanner;
        private Devart.Shell.Controls.BorderControl upLine;
        private DevExpress.XtraEditors.LabelControl lbStep;
        private DevExpress.XtraEditors.LabelControl lbDescription;
        private System.Windows.Forms.PictureBox pbHeaderImage;
        private Devart.Shell.Controls.BorderControl bottomLine;
        private DevExpress.XtraEditors.SimpleButton btBack;
        private DevExpress.XtraEditors.SimpleButton btNext;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btHelp;
        private DevExpress.XtraEditors.SimpleButton btFinish;
        private DevExpress.XtraEditors.SimpleButton btSaveTemplate;
        /// <summary>
        /// Eight-column button row: help and template on the left, a 100% spacer column, then Back,
        /// Next, Finish and Cancel on the right.
        /// </summary>
        protected System.Windows.Forms.TableLayoutPanel tlButtonsLayoutPanel;
        /// <summary>
        /// Holds at most one child, the current page control; CurrentPageControl only recognises a
        /// page when it is the single child.
        /// </summary>
        private System.Windows.Forms.Panel pnPage;
        private System.Windows.Forms.ToolTip toolTip;

        #endregion // designer vars

        /// <summary>
        /// Wizard object.
        /// </summary>
        protected Wizard wizard;

        /// <summary>
        /// Re-entrancy guard for btNext_Click, so a second click while a page change is still
        /// running (for example during Application.DoEvents in NextPageInternal) is ignored.
        /// </summary>
        private bool onNextProcessing;
        /// <summary>
        /// Minimum size computed in InternalStartExecution for sizable wizards and applied in
        /// OnShown; it stays null for fixed-size wizards, which OnShown never reads it for.
        /// </summary>
        private System.Drawing.Size? minSize;
        /// <summary>
        /// Set by wizard_ExecutionDone when the wizard reports a restart; while true,
        /// GetSampleSequenceData returns no flags, so the next page change is not treated as a
        /// close or execute step. NextPageInternal clears it once a page is shown.
        /// </summary>
        private bool suppressAbort;
        /// <summary>
        /// Flags captured by NextPageInternal before each move, combining the wizard's state with
        /// the caller's request; wizard_ExecutionDone reads them later to decide whether to close.
        /// </summary>
        private NavigationOptions singleStepPages;
        /// <summary>
        /// Result passed to CompleteForm; OnClosing aborts the wizard only when this is Cancel or
        /// None, and resets it to None afterwards.
        /// </summary>
        private DialogResult formClosingResult;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private System.Windows.Forms.Panel pnNavigator;
        private WizardPageListBox lbxPages;
        /// <summary>
        /// Maps each button control to its WizardButtons flag so texts and tooltips can be taken
        /// from the wizard in one loop.
        /// </summary>
        protected Dictionary<Control, WizardButtons> buttons;
        /// <summary>
        /// Only disposed in Dispose; nothing in this class assigns it.
        /// </summary>
        private IDisposable wizardChanged;
        /// <summary>
        /// Caption the Finish button shows before the wizard completes; UpdateActiveButtonOnStep
        /// switches between it and the finish glossary text.
        /// </summary>
        private string actionBtnText = WizardSR.WizardExecuteBtnText;
        /// <summary>
        /// Index of the step-list item that reflects the wizard's current page; a click on that
        /// same index is ignored so it does not re-navigate.
        /// </summary>
        private int prevStepSelectedIndex = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardForm"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WizardForm()
        {
            // The designer controls must exist before any of the steps below touch them.
            InitializeComponent();

            #region set captions

            // Replaces the designer's literal captions with localized resource strings; Finish
            // gets its text later in InternalStartExecution.
            _MakeLocalizable();

            #endregion

            #region adjust navigator size
            
            // When the shell locale is Russian, the step list and navigator panel are widened (120
            // to 138 and 139 pixels) so the longer step names fit; the check is skipped in the
            // designer.
            if (!DesignMode && ServiceManager.Shell.LocaleInfo.TwoLetterISOLanguageName.Equals("ru", StringComparison.InvariantCultureIgnoreCase))
            {
                lbxPages.Size = new Size(138, 300);
                this.pnNavigator.Size = new Size(139, 319);
            }
            #endregion
            // Fits the template button to its localized caption, which may be wider than the
            // designer's 95 pixels.
            btSaveTemplate.Width = btSaveTemplate.CalcBestSize().Width;

            this.Font = VisualStyleConstants.FontUI;
            lbStep.Font = VisualStyleConstants.FontUIBold;

            // The dialog remembers its size between runs under the key from RegistryBranch, that
            // is the wizard's name; sizable wizards add position and state in
            // InternalStartExecution.
            this.LayoutInfo = LayoutInfo.RememberSize;
            this.NeedCenterOnStart = true;

            // Capacity 5 matches the five buttons registered; Help is left out because the wizard
            // supplies no text or hint for it here.
            buttons = new Dictionary<Control, WizardButtons>(5);
            buttons.Add(btBack, WizardButtons.Back);
            buttons.Add(btNext, WizardButtons.Next);
            buttons.Add(btCancel, WizardButtons.Cancel);
            buttons.Add(btFinish, WizardButtons.Finish);
            buttons.Add(btSaveTemplate, WizardButtons.Template);

            var visualStyle = ServiceManager.GetService<IVisualStyleService>();

            SetPageStyle(visualStyle);
        }

        #region Image properties

        /// <summary>
        /// Gets or sets the header image.
        /// </summary>
        /// <value>The image or <see langword="null"/>.</value>
        public Image HeaderImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                    return this.pbHeaderImage.Image;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                    this.pbHeaderImage.Image = value;
            }
        }

        #endregion // Image properties

        #region private methods

        /// <summary>
        /// Takes a skin colour and scales its HSL luminosity by coef, keeping hue and saturation;
        /// coef below 1 darkens and above 1 lightens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private HslColor GetColor(IVisualStyleService visualStyle, SkinColors color, float coef)
        {
            Color baseColor = visualStyle.GetColor(color);
            HslColor sel = new HslColor(baseColor);
            sel.Luminosity *= coef;
            return sel;
        }

        /// <summary>
        /// Lets other code in the assembly enable or disable the whole step list at once, for
        /// example to block step jumps while work is running.
        /// </summary>
        internal bool NavigatorEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return pnNavigator.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                pnNavigator.Enabled = value;
            }
        }

        /// <summary>
        /// With a skin active, colours are derived from the skin: the navigator background is
        /// Layout1 at 95% luminosity, and the list buttons use the Border colour darkened (0.8) on
        /// light backgrounds or lightened (1.4) on dark ones. For example a Layout1 luminosity of
        /// 180 becomes 171, which is above 150, so the buttons get 0.8. Without a skin, fixed
        /// system colours are used instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPageStyle(IVisualStyleService visualStyle)
        {
            if (DevExpress.LookAndFeel.UserLookAndFeel.Default.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Skin)
            {
                var navBkgColor = GetColor(visualStyle, SkinColors.Layout1, 0.95f);

                var navBtnColor = GetColor(visualStyle, SkinColors.Border, navBkgColor.Luminosity > 150 ? 0.8f : 1.4f);

                this.lbxPages.BackColor = this.pnNavigator.BackColor = navBkgColor.ToColor();

                this.lbxPages.SetSelectionBackColor(visualStyle.GetColor(SkinColors.Layout4));
                this.lbxPages.SetItemTextColor(visualStyle.GetColor(SkinColors.Text));
                this.lbxPages.SetSelectionTextColor(visualStyle.GetColor(SkinColors.Layout2));

                this.lbxPages.SetButtonColor(navBtnColor.ToColor());

                this.pnBanner.BackColor = visualStyle.GetColor(SkinColors.Banner);
                this.pnBanner.ForeColor = visualStyle.GetColor(SkinColors.BannerText);
            }
            else
            {
                this.lbxPages.BackColor = SystemColors.ControlDarkDark;
                this.lbxPages.SetSelectionBackColor(SystemColors.Control);
                this.lbxPages.SetSelectionTextColor(Color.Black);
            }
        }

        #endregion private methods

        /// <summary>
        /// Releases all managed ans unmanaged resources used by the <see cref="T:System.Windows.Form"/>.
        /// </summary>
        /// <param name="disposing"><see langword="True"/> if managed resources should be disposed; otherwise, <see langword="False"/>.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only on managed disposal: detaches from the wizard's events so it does not keep this
            // form alive, and removes the current page from the panel so the page control is not
            // disposed with the form's children.
            if (disposing)
            { // clear fields that may have references

                if (wizardChanged != null)
                {
                    this.wizardChanged.Dispose();
                }

                SubscribeWizard(false);
                Control ctrl = this.CurrentPageControl;
                if (ctrl != null)
                {
                    this.pnPage.Controls.Remove(ctrl);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// When overridden in a derived class, gets the help keyword.
        /// </summary>
        /// <returns></returns>
        protected override string HelpKeyword
        {
            // Help follows the page being shown; before a page exists the base keyword is used.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.CurrentPage != null)
                {
                    return this.CurrentPage.HelpKeyword;
                }
                else
                {
                    return base.HelpKeyword;
                }
            }
        }

        /// <summary>
        /// Gets the registry branch for saving/restoring the size of the dialog.
        /// </summary>
        protected override string RegistryBranch
        {
            // The wizard's name is the key, so each wizard remembers its own dialog size; wizard
            // must already be assigned by StartExecution when this is read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return wizard.Name;
            }
        }

        /// <summary>
        /// True only when the step state is exactly Completed, not when Completed is combined with
        /// other flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool WizardIsCompleted()
        {
            return this.wizard.Steps == UISequenceSteps.Completed;
        }

        /// <summary>
        /// Gets the current wizard page.
        /// </summary>
        /// <value>The current wizard page.</value>
        protected IWizardPage CurrentPage
        {
            // The form keeps no page of its own; the wizard owns page order and selection.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.wizard.CurrentPage;
            }
        }

        /// <summary>
        /// Internals the start execution.
        /// </summary>
        /// <param name="wizardToExecute">The wizard to execute.</param>
        /// <param name="showNavigationButtons">If set to <c>true</c> then the "Back" and "Next" buttons are displayed.</param>
        /// <param name="actionText">The action text.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void InternalStartExecution(IWizard wizardToExecute, bool showNavigationButtons, string actionText)
        {
            // The form works only with the concrete Wizard type; any other IWizard implementation
            // fails this cast.
            this.wizard = (Wizard)wizardToExecute;
            this.Text = this.wizard.Caption;

            actionBtnText = actionText;

            this.btFinish.Text = actionText;

            if (!String.IsNullOrEmpty(this.wizard.SaveTemplateCaption))
            {
                this.btSaveTemplate.Text = this.wizard.SaveTemplateCaption;
                this.btSaveTemplate.Width = this.btSaveTemplate.CalcBestSize().Width;
            }

            #region setting the buttons

            // Both navigation buttons share one visibility flag; Finish and Cancel are always
            // shown.
            this.btBack.Visible = this.btNext.Visible = showNavigationButtons;

            // Subscribed before the first page is shown, so button-state and execution events
            // raised by that page are not missed.
            SubscribeWizard(true);

            // Per-button texts and tooltips from the wizard override the defaults; empty strings
            // keep the localized designer captions.
            foreach (KeyValuePair<Control, WizardButtons> button in buttons)
            {
                AssignButtonText(button.Key, button.Value);
                AssignButtonHint(button.Key, button.Value);
            }

            var sizable = this.wizard.Sizable;
            var navigate = this.wizard.IsNavigationSupported;
            var temploate = this.wizard.AllowSaveTemplate;

            // A navigable wizard gets the step list: the form widens by the navigator's width, and
            // the height is adjusted so the page panel keeps a width-to-height ratio of about
            // 1.37. For example, a 424x308 page panel gives (int)(424 / 1.37) = 309, so the form
            // grows by 1 pixel.
            if (navigate)
            {
                this.Width += this.pnNavigator.Width;
                int dh = (int)(pnPage.Width / 1.37) - pnPage.Height;
                this.Height += dh;

                this.pnNavigator.Visible = true;
                // On a fixed-size dialog the help button is hidden and the title-bar help button
                // is used instead; the template button then takes the help button's margin.
                if (!sizable)
                {
                    this.btHelp.Visible = false;
                    HelpButton = true;
                    if (temploate)
                        this.btSaveTemplate.Margin = this.btHelp.Margin;
                }

                if (temploate)
                    this.btSaveTemplate.Visible = true;

                // Only navigable wizards refresh the step list when their step sequence changes.
                this.wizard.SequenceChanged += wizard_SequenceChanged;
            }
            #endregion

            // A sizable wizard remembers position and window state as well, and its starting size,
            // optionally corrected by MinimalSizeCorrection, becomes the minimum size applied in
            // OnShown. For example, a 700x500 form with a correction of (-100, -50) gets a 600x450
            // minimum.
            if (sizable)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.LayoutInfo |= LayoutInfo.RememberPosition | LayoutInfo.RememberState;
                this.MaximizeBox = true;

                if (wizard.MinimalSizeCorrection == Point.Empty)
                    minSize = this.Size;
                else
                {
                    this.minSize = new Size(this.Size.Width + this.wizard.MinimalSizeCorrection.X,
                        this.Size.Height + this.wizard.MinimalSizeCorrection.Y);
                }
            }
            else
            {
                // A fixed-size wizard has no minimum to set, so the correction resizes the form
                // itself.
                if (this.wizard.MinimalSizeCorrection != Point.Empty)
                {
                    this.Size = new Size(this.Size.Width + this.wizard.MinimalSizeCorrection.X,
                        this.Size.Height + this.wizard.MinimalSizeCorrection.Y);
                }
            }
            //First call situation, where size of Label is not definitely known.
            //Label text displayed only in single line.
            this.lbDescription.Width = this.pbHeaderImage.Left - this.lbDescription.Left - 8;
        }

        /// <summary>
        /// Starts the execution of a non-modal wizard.
        /// </summary>
        /// <param name="wizardToExecute">The wizard to execute.</param>
        /// <param name="showNavigationButtons">Indicates whether "Back" and "Next" buttons should be shown.</param>
        /// <param name="actionText">The text for the button with which the wizard is completed.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartExecution(IWizard wizardToExecute, bool showNavigationButtons, string actionText)
        {
            // Binds the wizard and sets up the form; everything after this relies on wizard being
            // assigned.
            this.InternalStartExecution(wizardToExecute, showNavigationButtons, actionText);

            // A non-modal wizard becomes an ordinary top-level window with an icon, a taskbar
            // entry and a minimize box, and drops the base dialog's modal registration and dialog
            // border.
            if (!wizard.IsModal)
            {
                if (this.Icon == null)
                {
                    this.Icon = ServiceManager.Shell.ProductInfo.Icon;
                }
                if (wizard.Sizable)
                {
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                }
                else
                {
                    this.FormBorderStyle = FormBorderStyle.FixedSingle;
                }
                this.ShowIcon = true;
                this.ShowInTaskbar = true;
                this.MinimizeBox = true;
                registerAsModal = false;
                dialogBorder = false;
            }
            // Reading Handle creates the window handle, so the first page gets font scaling in
            // UpdatePageLayout and CompleteForm's BeginInvoke has a handle to post to.
            if (!this.IsHandleCreated)
            {
                IntPtr handle = this.Handle;
            }

            // From no current page, this moves the wizard to its first page and shows it.
            GoToNextPage();
        }

        // for ESC key handling in modal
        /// <summary>
        /// Pre-processes windows messages.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessKeyPreview(ref Message msg)
        {
            // Messages 0x0100 and 27 are the Windows key-down message and the Escape key. Escape
            // on a completed wizard closes the form with OK, so the Cancel path never tries to
            // abort a finished run; the key is still passed on to the base.
            if ((msg.Msg == 0x0100) && ((int)msg.WParam == 27) && this.WizardIsCompleted())
            {
                CompleteForm(DialogResult.OK);
            }
            return base.ProcessKeyPreview(ref msg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// <para>HelpProvider internally uses MouseClick to handling Help call. Form is not events 
        ///    processed during closing event so help call event delays and can be called  
        ///    by the messages loop after closing current form. </para>
        /// <para>To prevent this when formClosingResult==DialogResult.Cancel runs dialog abort on Closing event 
        ///    which flushes message queues. </para>
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Cancel or None means the form is closing without a successful finish, such as
                // the title-bar close or Escape, so the wizard is aborted as a user abort;
                // AbortWizard may set e.Cancel to keep the form open.
                if ((this.formClosingResult == DialogResult.Cancel) || (this.formClosingResult == DialogResult.None))
                    AbortWizard(e);

                base.OnClosing(e);
            }
            finally // To allow repeatable dialog open.
            {
                this.formClosingResult = DialogResult.None;
            }
        }

        /// <summary>
        /// <see cref="E:System.Windows.Form.OnClosed"/>
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnClosed(System.EventArgs e)
        {
            // Event handlers are detached as soon as the form closes, not only on dispose.
            SubscribeWizard(false);
            base.OnClosed(e);
        }

        /// <summary>
        /// <see cref="E:System.Windows.Forms.Form.Shown"/>
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // minSize was set in InternalStartExecution for sizable wizards; it is applied here,
            // after the form is shown.
            if (this.wizard.Sizable)
            {
                MinimumSize = minSize.Value;
            }
        }

        /// <summary>
        /// Updates the buttons.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        /// <param name="enabled">If set to <c>true</c> then the buttons are enabled.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void UpdateButtons(WizardButtons buttons, bool enabled)
        {
            // Each flag present in buttons gets the same enabled state; buttons whose flags are
            // absent keep their current state.
            if ((buttons & WizardButtons.Next) != 0)
            {
                this.btNext.Enabled = enabled;
            }

            if ((buttons & WizardButtons.Back) != 0)
            {
                this.btBack.Enabled = enabled;
            }

            if ((buttons & WizardButtons.Finish) != 0)
            {
                this.btFinish.Enabled = enabled;
            }

            if ((buttons & WizardButtons.Cancel) != 0)
            {
                this.btCancel.Enabled = enabled;
            }

            if ((buttons & WizardButtons.Template) != 0)
            {
                this.btSaveTemplate.Enabled = enabled;
            }
        }

        /// <summary>
        /// A plain forward move with no extra flags beyond those the wizard's current state
        /// implies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GoToNextPage()
        {
            this.NextPageInternal(0);
        }

        /// <summary>
        /// The flags are captured before wizard.NextPage because moving changes the wizard's state.
        /// A canceled move leaves the form untouched. If a new page exists, the page, step list,
        /// default button and Finish caption are refreshed. If no page follows, the form closes
        /// when the flags say close and not restart. With Next_DoExecute, DoEvents lets the UI
        /// repaint before DoExecute runs. For example, Steps of DoPerform|Completed yield
        /// Next_DoExecute|Next_Close, so a move past the last page both closes and executes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NextPageInternal(NavigationOptions nextSeqPages)
        {
            singleStepPages = this.GetSampleSequenceData() | nextSeqPages;
            bool close = (singleStepPages & NavigationOptions.Next_Close) == NavigationOptions.Next_Close;
            bool restart = (singleStepPages & NavigationOptions.Restart) == NavigationOptions.Restart;
            try
            {
                this.wizard.NextPage();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            bool processing = (singleStepPages & NavigationOptions.Next_DoExecute) == NavigationOptions.Next_DoExecute;
            if (this.CurrentPage != null)
            {
                suppressAbort = false;
                this.UpdatePageLayout();
                if (wizard.IsNavigationSupported)
                {
                    this.UpdateSteps();
                }
                this.UpdateActiveControl();
                this.UpdateActiveButtonOnStep();
            }
            else
            {
                // Once closing starts, all buttons and Help are disabled so no further navigation
                // runs while the close is pending.
                if (close && !restart)
                {
                    CompleteForm(DialogResult.OK);
                    this.UpdateButtons(WizardButtons.All, false);
                    this.btHelp.Enabled = false;
                }
                // During execution with no new page, the old page stays visible but disabled so
                // its inputs cannot change while the wizard runs.
                if (processing)
                {
                    Control currentCtrl = this.CurrentPageControl;
                    if (currentCtrl != null)
                    {
                        currentCtrl.Enabled = false;
                    }
                }
            }
            if (processing)
            {
                Application.DoEvents();
                this.wizard.DoExecute();
            }
        }

        /// <summary>
        /// If the wizard refuses to go back by throwing OperationCanceledException, the whole
        /// dialog ends with Abort rather than staying on the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PreviousPage()
        {
            bool abort = false;
            try
            {
                wizard.PrevPage();
            }
            catch (OperationCanceledException)
            {
                abort = true;
            }
            if (abort)
            {
                CompleteForm(DialogResult.Abort);
                return;
            }
            this.UpdatePageLayout();
            this.UpdateActiveControl();
            this.UpdateActiveButtonOnStep();
            if (wizard.IsNavigationSupported)
            {
                this.UpdateSteps();
            }
        }

        /// <summary>
        /// Finish does one of three things: on a completed wizard it closes with OK; while an
        /// execute step is pending it advances like Next; otherwise it executes only if
        /// PrepareToExecute agrees, forcing Next_DoExecute into the move.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btFinish_ClickInternal()
        {
            if (this.WizardIsCompleted())
            {
                CompleteForm(DialogResult.OK);
            }
            else
            {
                if ((this.wizard.Steps & UISequenceSteps.DoPerform) != 0)
                {
                    GoToNextPage();
                    return;
                }

                if (wizard.PrepareToExecute())
                {
                    this.NextPageInternal(NavigationOptions.Next_DoExecute);
                }
            }
        }

        /// <summary>
        /// Null when the panel is empty, holds more than one control, or its child is not a
        /// ScalableControl.
        /// </summary>
        private ScalableControl CurrentPageControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.pnPage.Controls.Count == 1)
                {
                    return this.pnPage.Controls[0] as ScalableControl;
                }
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignButtonText(Control c, WizardButtons b)
        {
            string txt = this.wizard.GetButtonText(b);
            if (!string.IsNullOrEmpty(txt))
            {
                c.Text = txt;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignButtonHint(Control c, WizardButtons b)
        {
            string hint = this.wizard.GetButtonHint(b);
            if (!string.IsNullOrEmpty(hint))
            {
                this.toolTip.SetToolTip(c, hint);
            }
        }

        /// <summary>
        /// When the wizard's page is already in the panel, it is only re-enabled, which undoes the
        /// disabling done during execution. Otherwise the banner texts are updated and the old page
        /// is swapped for the new one with layout suspended. The new page is sized to the panel
        /// before docking so its first layout starts from the right size, and it receives focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdatePageLayout()
        {
            if (this.CurrentPage == null)
            {
                return;
            }

            ScalableControl oldPage = this.CurrentPageControl;
            if (oldPage == this.CurrentPage)
            {
                oldPage.Enabled = true;
                return;
            }

            this.lbStep.Text = this.CurrentPage.Caption;
            this.lbDescription.Text = this.CurrentPage.Description;
            this.SuspendLayout();

            if (oldPage != null)
            {
                this.pnPage.Controls.Remove(oldPage);
            }
            ScalableControl newPage = (ScalableControl)this.CurrentPage;
            this.pnPage.Controls.Add(newPage);
            newPage.Enabled = true;
            newPage.TabIndex = 0;
            newPage.TabStop = true;
            newPage.Location = new Point(0, 0);
            newPage.Anchor = AnchorStyles.None;

            // Font scaling needs a window handle; pages shown before the handle exists are not
            // scaled here.
            if (IsHandleCreated)
            {
                newPage.PerformFontScaling();
            }

            newPage.Size = this.pnPage.ClientSize;
            newPage.Dock = DockStyle.Fill;
            this.ResumeLayout(true);

            this.ActiveControl = newPage;
        }

        /// <summary>
        /// Converts the wizard's current step state into navigation flags. Restart takes precedence
        /// over Completed, so Steps of Restart|Completed give Restart only, and DoPerform adds
        /// Next_DoExecute in either case. No page, or a pending restart, gives None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private NavigationOptions GetSampleSequenceData()
        {
            if (this.CurrentPage == null || suppressAbort)
                return NavigationOptions.None;

            NavigationOptions res = NavigationOptions.None;
            UISequenceSteps steps = this.wizard.Steps; // get status
            if ((steps & UISequenceSteps.DoPerform) != 0)
            {
                res |= NavigationOptions.Next_DoExecute; //[i] set UI to progress mode
            } 
            if ((steps & UISequenceSteps.Restart) != 0)
            {
                res |= NavigationOptions.Restart; //[i] set UI to restart mode only when restart wizard immediately
            }
            else if ((steps & UISequenceSteps.Completed) != 0)
            {
                res |= NavigationOptions.Next_Close; //[i] set UI to close mode
            }
            return res;
        }

        /// <summary>
        /// A null e means the Cancel button (a non-user abort passed to the wizard); a non-null e
        /// comes from OnClosing (a user abort). A completed or already aborted wizard is left
        /// alone. Exceptions from Abort are reported when closing and rethrown to the button click
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AbortWizard(CancelEventArgs e)
        {
            if (this.WizardIsCompleted() || this.wizard.Aborted)
            {
                return;
            }

            // Keeps a modal form from closing with the Cancel button's own result before the
            // wizard has agreed to abort.
            this.DialogResult = DialogResult.None;
            try
            {
                this.wizard.Abort(e != null /* a user abort*/);
            }
            catch (Exception ex)
            {
                if (e != null)
                {
                    ServiceManager.HandleException(this, ex);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                // If the abort took effect: a closing form closes with Cancel; from the button,
                // the form closes unless the wizard says it continues, in which case only Cancel
                // is disabled. If the wizard refused, a pending close is canceled and the form
                // stays open.
                if (wizard.Aborted)
                {
                    if (e != null)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        if (this.wizard.Steps != UISequenceSteps.Continue)
                        {
                            this.CompleteForm(DialogResult.Cancel);
                        }
                        else
                        {
                            btCancel.Enabled = false;
                        }
                    }
                }
                else
                {
                    if (e != null)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole step list from the wizard, which fills the list and returns the index
        /// to select; that index is remembered so clicking it again does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSteps()
        {
            var pages = new List<WizardPageInfo>();
            this.prevStepSelectedIndex = wizard.GetSteps(pages);
            this.lbxPages.Items.Clear();
            foreach (var p in pages)
            {
                this.lbxPages.Items.Add(p);
            }
            this.lbxPages.SelectedIndex = prevStepSelectedIndex;
        }

        /// <summary>
        /// Jumps straight to a page chosen from the step list or requested by the wizard, then
        /// refreshes everything NextPageInternal would.
        /// </summary>
        private void SkipPage(string pageId)
        {
            this.wizard.SetPage(pageId);
            this.UpdatePageLayout();
            this.UpdateSteps();
            this.UpdateActiveButtonOnStep();
            this.UpdateActiveControl();
        }

        /// <summary>
        /// true attaches and false detaches the same four handlers; calling it requires wizard to
        /// be assigned.
        /// </summary>
        private void SubscribeWizard(bool subscriaber)
        {
            if (subscriaber)
            {
                this.wizard.ButtonsChange += wizard_ButtonsChange;
                this.wizard.ExecutionDone += wizard_ExecutionDone;
                this.wizard.ExecutionBegun += wizard_ExecutionBegun;
                this.wizard.NavigationRequested += wizard_NavigationRequested;
            }
            else
            {
                this.wizard.ButtonsChange -= wizard_ButtonsChange;
                this.wizard.ExecutionDone -= wizard_ExecutionDone;
                this.wizard.ExecutionBegun -= wizard_ExecutionBegun;
                this.wizard.NavigationRequested -= wizard_NavigationRequested;
            }
        }

        /// <summary>
        /// After completion Finish shows the finish caption; before that it shows the action text
        /// given to StartExecution.
        /// </summary>
        private void UpdateActiveButtonOnStep()
        {
            if (this.WizardIsCompleted())
            {
                this.btFinish.Text = GlossaryRes.FinishBtnText;
            }
            else
            {
                this.btFinish.Text = actionBtnText;
            }
        }

        /// <summary>
        /// Enter triggers Finish on a completed wizard or one waiting to execute, and Next
        /// otherwise; the chosen button also takes focus.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (this.WizardIsCompleted() || (this.wizard.Steps & UISequenceSteps.DoPerform) == UISequenceSteps.DoPerform)
            {
                this.AcceptButton = this.btFinish;
                this.btFinish.Focus();
            }
            else
            {
                this.AcceptButton = this.btNext;
                this.btNext.Focus();
            }
        }

        /// <summary>
        /// A modal form closes by setting DialogResult. A non-modal form closes through
        /// BeginInvoke, so Close runs after the current event handler has returned; that needs a
        /// window handle, which StartExecution ensures.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompleteForm(DialogResult result)
        {
            this.formClosingResult = result;
            if (this.Modal)
            {
                this.DialogResult = result;
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(this.DoClose));
            }
        }

        #region AutoGeneratedMethods

        /// <summary>
        /// Builds the banner, step list, page panel and button row; pnNavigator starts hidden and
        /// btSaveTemplate starts invisible until InternalStartExecution shows them for a navigable
        /// wizard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.upLine = new Devart.Shell.Controls.BorderControl();
            this.lbStep = new DevExpress.XtraEditors.LabelControl();
            this.lbDescription = new DevExpress.XtraEditors.LabelControl();
            this.pbHeaderImage = new System.Windows.Forms.PictureBox();
            this.bottomLine = new Devart.Shell.Controls.BorderControl();
            this.btBack = new DevExpress.XtraEditors.SimpleButton();
            this.btNext = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btHelp = new DevExpress.XtraEditors.SimpleButton();
            this.pnBanner = new System.Windows.Forms.Panel();
            this.btFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btSaveTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.tlButtonsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnPage = new System.Windows.Forms.Panel();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pnNavigator = new System.Windows.Forms.Panel();
            this.lbxPages = new WizardPageListBox();

            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).BeginInit();
            this.pnBanner.SuspendLayout();
            this.tlButtonsLayoutPanel.SuspendLayout();
            this.tlpLayout.SuspendLayout();
            this.pnNavigator.SuspendLayout();

            this.SuspendLayout();

            // 
            // upLine
            // 

            this.upLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.upLine.Location = new System.Drawing.Point(0, 70);
            this.upLine.Margin = new System.Windows.Forms.Padding(0);
            this.upLine.Name = "upLine";
            this.upLine.Size = new System.Drawing.Size(544, 1);
            this.upLine.TabIndex = 8;
            // 
            // lbStep
            // 
            this.lbStep.Location = new System.Drawing.Point(16, 8);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new System.Drawing.Size(51, 13);
            this.lbStep.TabIndex = 0;
            this.lbStep.Text = "Step name";
            this.lbStep.UseMnemonic = false;
            // 
            // lbDescription
            // 
            this.lbDescription.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.lbDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbDescription.Location = new System.Drawing.Point(48, 24);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(297, 13);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = "Step description";
            // 
            // pbHeaderImage
            // 
            this.pbHeaderImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbHeaderImage.Location = new System.Drawing.Point(474, 0);
            this.pbHeaderImage.Margin = new System.Windows.Forms.Padding(0);
            this.pbHeaderImage.Name = "pbHeaderImage";
            this.pbHeaderImage.Size = new System.Drawing.Size(70, 70);
            this.pbHeaderImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbHeaderImage.TabIndex = 1;
            this.pbHeaderImage.TabStop = false;
            // 
            // bottomLine
            // 
            this.bottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomLine.Location = new System.Drawing.Point(0, 379);
            this.bottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.bottomLine.Name = "bottomLine";
            this.bottomLine.Size = new System.Drawing.Size(544, 1);
            this.bottomLine.TabIndex = 9;
            // 
            // btBack
            // 
            this.btBack.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btBack.Location = new System.Drawing.Point(208, 8);
            this.btBack.Margin = new System.Windows.Forms.Padding(0, 8, 4, 0);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(75, 24);
            this.btBack.TabIndex = 55;
            this.btBack.Text = "< &Back";
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btNext
            // 
            this.btNext.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btNext.Location = new System.Drawing.Point(287, 8);
            this.btNext.Margin = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(75, 24);
            this.btNext.TabIndex = 56;
            this.btNext.Text = "&Next >";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(461, 8);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0, 8, 8, 0);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 58;
            this.btCancel.Text = "&Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btHelp
            // 
            this.btHelp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btHelp.Location = new System.Drawing.Point(8, 8);
            this.btHelp.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(75, 24);
            this.btHelp.TabIndex = 59;
            this.btHelp.Text = "&Help";
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // pnBanner
            // 
            this.pnBanner.Controls.Add(this.lbDescription);
            this.pnBanner.Controls.Add(this.lbStep);
            this.pnBanner.Controls.Add(this.pbHeaderImage);
            this.pnBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBanner.Location = new System.Drawing.Point(0, 0);
            this.pnBanner.Margin = new System.Windows.Forms.Padding(0);
            this.pnBanner.Name = "pnBanner";
            this.pnBanner.Size = new System.Drawing.Size(544, 70);
            this.pnBanner.TabIndex = 0;
            // 
            // btFinish
            // 
            this.btFinish.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btFinish.Location = new System.Drawing.Point(374, 8);
            this.btFinish.Margin = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.btFinish.Name = "btFinish";
            this.btFinish.Size = new System.Drawing.Size(75, 24);
            this.btFinish.TabIndex = 57;
            this.btFinish.Click += new System.EventHandler(this.btFinish_Click);
            // 
            // btSaveTemplate
            // 
            this.btSaveTemplate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btSaveTemplate.Location = new System.Drawing.Point(91, 8);
            this.btSaveTemplate.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.btSaveTemplate.Name = "btSaveTemplate";
            this.btSaveTemplate.Size = new System.Drawing.Size(95, 24);
            this.btSaveTemplate.TabIndex = 60;
            this.btSaveTemplate.Text = "Save Template";
            this.btSaveTemplate.Visible = false;
            this.btSaveTemplate.Click += new System.EventHandler(this.btSaveTemplate_Click);
            // 
            // tlButtonsLayoutPanel
            // 
            this.tlButtonsLayoutPanel.AutoSize = true;
            this.tlButtonsLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlButtonsLayoutPanel.ColumnCount = 8;
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlButtonsLayoutPanel.Controls.Add(this.btHelp, 0, 0);
            this.tlButtonsLayoutPanel.Controls.Add(this.btSaveTemplate, 1, 0);
            this.tlButtonsLayoutPanel.Controls.Add(this.btBack, 4, 0);
            this.tlButtonsLayoutPanel.Controls.Add(this.btNext, 5, 0);
            this.tlButtonsLayoutPanel.Controls.Add(this.btFinish, 6, 0);
            this.tlButtonsLayoutPanel.Controls.Add(this.btCancel, 7, 0);
            this.tlButtonsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlButtonsLayoutPanel.Location = new System.Drawing.Point(0, 380);
            this.tlButtonsLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlButtonsLayoutPanel.Name = "tlButtonsLayoutPanel";
            this.tlButtonsLayoutPanel.RowCount = 1;
            this.tlButtonsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlButtonsLayoutPanel.Size = new System.Drawing.Size(544, 33);
            this.tlButtonsLayoutPanel.TabIndex = 0;
            // 
            // pnPage
            // 
            this.pnPage.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
                                | AnchorStyles.Bottom;
            this.pnPage.Location = new System.Drawing.Point(120, 0);
            this.pnPage.Margin = new System.Windows.Forms.Padding(0);
            this.pnPage.Name = "pnPage";
            this.pnPage.Size = new System.Drawing.Size(424, 308);
            this.pnPage.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // tlpLayout
            // 
            this.tlpLayout.ColumnCount = 2;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Controls.Add(this.pnNavigator, 0, 0);
            this.tlpLayout.Controls.Add(this.pnPage, 1, 0);
            this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLayout.Location = new System.Drawing.Point(0, 71);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 1;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(544, 308);
            this.tlpLayout.TabIndex = 13;
            // 
            // pnNavigator
            // 
            this.pnNavigator.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            this.pnNavigator.Controls.Add(this.lbxPages);
            this.pnNavigator.Location = new System.Drawing.Point(0, 0);
            this.pnNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.pnNavigator.Name = "pnNavigator";
            this.pnNavigator.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pnNavigator.Size = new System.Drawing.Size(120, 308);
            this.pnNavigator.TabIndex = 0;
            this.pnNavigator.Visible = false;
            // 
            // lbxPages
            // 
            this.lbxPages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbxPages.SetButtonColor(SystemColors.Control);
            this.lbxPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxPages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxPages.SetUseSelectionColors(true);
            this.lbxPages.IntegralHeight = false;
            this.lbxPages.ItemHeight = 28;
            this.lbxPages.Location = new System.Drawing.Point(0, 8);
            this.lbxPages.SetMove(false);
            this.lbxPages.Name = "lbxPages";
            this.lbxPages.SetSelectionBackColor(Color.Black);
            this.lbxPages.SetSelectionTextColor(Color.White);
            this.lbxPages.SetItemTextColor(Color.White);
            this.lbxPages.Size = new System.Drawing.Size(120, 300);
            this.lbxPages.TabIndex = 0;
            this.lbxPages.TabStop = false;
            this.lbxPages.SetUnderlineHotItem(true);
            this.lbxPages.SetHandCursorEnabled(false);
            this.lbxPages.PageClicked += new PageClickHandler(this.lbxPages_SelectIndexChanged);
            this.lbxPages.Enter += new System.EventHandler(this.lbxPages_Enter);

            // 
            // WizardForm
            // 
            this.AcceptButton = this.btNext;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(544, 421);
            this.Controls.Add(this.tlpLayout);
            this.Controls.Add(this.bottomLine);
            this.Controls.Add(this.upLine);
            this.Controls.Add(this.tlButtonsLayoutPanel);
            this.Controls.Add(this.pnBanner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WizardForm";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Text = "WizardForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).EndInit();
            this.pnBanner.ResumeLayout(false);
            this.pnBanner.PerformLayout();
            this.tlButtonsLayoutPanel.ResumeLayout(false);
            tlpLayout.ResumeLayout(false);
            pnNavigator.ResumeLayout(false);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Replaces designer placeholder texts with resource strings; InternalStartExecution may
        /// override button texts again from the wizard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _MakeLocalizable() 
        {
            this.lbStep.Text = WizardRes.WizardForm_lbStep_Text;
            this.lbDescription.Text = WizardRes.WizardForm_lbDescription_Text;
            this.btBack.Text = WizardRes.WizardForm_btBack_Text;
            this.btNext.Text = WizardRes.WizardForm_btNext_Text;
            this.btCancel.Text = WizardRes.WizardForm_btCancel_Text;
            this.btHelp.Text = WizardRes.WizardForm_btHelp_Text;
            this.Text = WizardRes.WizardForm_this_Text;
            this.btSaveTemplate.Text = WizardRes.WizardForm_btSaveTemplate_Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btNext_Click(System.Object sender, System.EventArgs e)
        {
            // The guard flag is cleared in finally, so an exception from the move does not leave
            // Next permanently ignored.
            if (!onNextProcessing)
            {
                onNextProcessing = true;
                try
                {
                    GoToNextPage();
                }
                finally 
                {
                    onNextProcessing = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btBack_Click(System.Object sender, System.EventArgs e)
        {
            PreviousPage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Null marks this as a button abort, so AbortWizard may rethrow and decides itself
            // whether the form closes.
            AbortWizard(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btHelp_Click(System.Object sender, System.EventArgs e)
        {
            ShowHelp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btFinish_Click(System.Object sender, System.EventArgs e)
        {
            btFinish_ClickInternal();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btSaveTemplate_Click(System.Object sender, System.EventArgs e)
        {
            // The page's current inputs are saved into the wizard first so the template includes
            // them.
            this.CurrentPage.SaveState();
            this.wizard.SaveTemplate();
        }

        /// <summary>
        /// Lets the wizard enable or disable any combination of buttons, for example while a page
        /// validates input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void wizard_ButtonsChange(object sender, WizardButtonsChangeEventArgs e)
        {
            this.UpdateButtons(e.Buttons, e.Enabled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void wizard_SequenceChanged(object sender, EventArgs e)
        {
            this.UpdateSteps();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbxPages_SelectIndexChanged(WizardPageListBox sender, int index)
        {
            // Ignores clicks on the step already shown; other clicks jump to that step's page by
            // its id.
            if (index != this.prevStepSelectedIndex)
            {
                this.SkipPage(((WizardPageInfo)lbxPages.Items[index]).Id);
            }
        }

        /// <summary>
        /// The step list never keeps focus; entering it moves focus to the first control in the
        /// page panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbxPages_Enter(object sender, EventArgs e)
        {
            this.SelectNextControl(pnPage, true, true, true, false);
        }

        /// <summary>
        /// Reacts to the end of execution. e.Close closes with OK. A wizard restart sets
        /// suppressAbort, restarts the wizard and shows its first page. A move that was flagged
        /// Restart closes with OK unless the wizard is restarting. A Continue state moves on. A
        /// Completed state without a pending close reloads the current page's state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void wizard_ExecutionDone(object sender, WizardExecutionDoneEventArgs e)
        {
            if (e.Close)
            {
                this.CompleteForm(DialogResult.OK);
            }

            var s = wizard.Steps;
            this.suppressAbort = (s & UISequenceSteps.Restart) != 0;
            bool dialog = (singleStepPages & NavigationOptions.Restart) == NavigationOptions.Restart;
            bool noext = (singleStepPages & NavigationOptions.Next_Close) == NavigationOptions.Next_Close;
            if (dialog && !suppressAbort)
            {
                CompleteForm(DialogResult.OK);
            }
            if (s != UISequenceSteps.None)
            {
                if ((s & UISequenceSteps.Continue) == UISequenceSteps.Continue)
                {
                    GoToNextPage();
                    return;
                }
                if (suppressAbort)
                {
                    wizard.Restart();
                    GoToNextPage();
                    return;
                }
                if ((s & UISequenceSteps.Completed) == UISequenceSteps.Completed && !noext)
                {
                    wizard.CurrentPage.LoadState();
                }
            }
        }

        /// <summary>
        /// The step list is refreshed when execution starts, since the wizard's step sequence may
        /// change at that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void wizard_ExecutionBegun(object sender, EventArgs e)
        {
            if (wizard.IsNavigationSupported)
            {
                this.UpdateSteps();
            }
        }

        /// <summary>
        /// The wizard can jump to a page itself; it is handled the same way as a step-list click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void wizard_NavigationRequested(object sender, WizardNavigationEventArgs e)
        {
            this.SkipPage(e.PageId);
        }

        /// <summary>
        /// Target of CompleteForm's BeginInvoke for non-modal forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoClose()
        {
            this.Close();
        }
        #endregion
    }
}
