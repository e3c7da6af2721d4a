using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using Devart.Shell.Common.Utils;

namespace Devart.Shell.Wizards {

  /// <summary>
  /// Defines a class that allows you to show a sequence of pages to a user as part of a larger task, for example, registration or tips and tricks.
  /// </summary>
  /// <example>
  /// This example produces a custom wizard that contains two sequential pages.
  ///
  /// <code>
  /// public class MyWizard : Wizard {
  ///
  ///     protected override void DoExecuteInternal() {
  ///     }
  ///
  ///     protected override void RegisterPages() {
  ///       RegisterPage(typeof(WizardWelcomePage), FirstPageId, Resources.QWizardWelcomePage_Caption, Resources.QWizardWelcomePage_Description, Resources.QWizardWelcomePage_HelpKeyword);
  ///       RegisterPage(typeof(WizardLastPage), LastPageId, Resources.QWizardLastPage_Caption, Resources.QWizardLastPage_Description, Resources.QWizardLastPage_HelpKeyword);
  ///     }
  ///
  ///     protected override void SetResultMessages() {
  ///       wizardResult.FailedMessage = Resources.QWizardWelcomePage_Failed;
  ///       wizardResult.CanceledMessage = Resources.QWizardWelcomePage_Canceled;
  ///       wizardResult.SucceededMessage = Resources.QWizardWelcomePage_Succeeded;
  ///     }
  ///   }
  /// </code>
  /// </example>
  public abstract class Wizard : IWizard, IDisposable, IPropertyProvider, IStandaloneWindow, IWindow {
    /// <summary>
    /// Holds the caption set through Caption; when the form already exists, the setter also copies
    /// it to the form's title.
    /// </summary>
    private string fCaption;
    private string fName;
    /// <summary>
    /// Each entry pairs a page's registration info with its instance. The instance stays null until
    /// CreatePage builds it on first access through CurrentPage. List order is the step order.
    /// </summary>
    private List<KeyValuePair<WizardPageInfo, WizardPage>> pages;

    /// <summary>
    /// Steps actually visited, most recent on top. Going back pops this stack, so it returns along
    /// the path taken rather than always to index - 1.
    /// </summary>
    private Stack<int> shownPages = new Stack<int>();
    /// <summary>
    /// -1 means no page is shown yet. -2 is set only when the user backs out of the first page, and
    /// Execute reads it to report StopExecuting instead of Aborted.
    /// </summary>
    private int currentStep = -1;
    private bool isExecutionSucceeded = false;
    private bool isExecutionInitiated = false;
    private bool isExecutionDone = false;
    /// <summary>
    /// Set by PrepareToExecute when every page validates. It lets Finish run from a page before the
    /// last one. NextPage clears it again in a finally block.
    /// </summary>
    private bool isImmediatelyExecutable;
    private bool isAborted = false;
    private bool isModified = false;
    private WizardForm fWizardForm;
    private Point fMinimalCorrection = Point.Empty;
    /// <summary>
    /// Indicates whether user can back out of first wizard page
    /// </summary>
    protected bool allowBackOut = false;
    private bool fIsModal = true;
    private Image fHeaderImage = null;

    /// <summary>
    /// Represents the result of the wizard.
    /// </summary>
    protected WizardResult wizardResult = new WizardResult();

    /// <summary>
    /// Indicates whether your wizard form requires buttons Back and Next.
    /// </summary>
    protected bool needsNavigationButtons = true;

    /// <summary>
    /// Indicates whether your wizard form will use output log.
    /// </summary>
    protected bool useOutputLog = true;

    /// <summary>
    /// Specifies an action text which is displayed in the title of a wizard form.
    /// </summary>
    protected string actionText = String.Empty;

    /// <summary>
    /// Initializes a new instance of the wizard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected Wizard() {
      pages = new List<KeyValuePair<WizardPageInfo, WizardPage>>();
    }

    /// <summary>
    /// Releases the resources used by the wizard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose() {
      Dispose(true);
    }

    /// <summary>
    /// Performs the wizard's action.
    /// </summary>
    protected abstract void DoExecuteInternal();

    /// <summary>
    /// Registers the wizard's pages.
    /// </summary>
    protected abstract void RegisterPages();

    #region Wizard Pages Navigation

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsImmediatelyExecutable() {
      if (isImmediatelyExecutable) {
        return true;
      }

      // A page that is not Custom, Last or Finish can run immediately only when the derived class
      // allows it. With the default CanExecuteNow, that also needs IsNavigationSupported.
      return (Steps & (UISequenceSteps.Custom | UISequenceSteps.Last | UISequenceSteps.Finish)) == UISequenceSteps.None
             && CanExecuteNow();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdatePages() {
      fWizardForm.UpdateSteps();
    }


    /// <summary>
    /// Indicates whether the wizard form should be shown.
    /// </summary>
    protected virtual bool NeedShowWizard {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return true; }
    }

    /// <summary>
    /// Indicates whether the wizard is to be executed immediately.
    /// </summary>
    protected bool ImmediateExecution {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return isImmediatelyExecutable; }
    }

    /// <summary>
    /// Executes the wizard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WizardResult Execute() {
      // File-change events are muted for the whole run, so files the wizard writes do not fire
      // notifications back into the shell. The finally block restores them only if they were on
      // before.
      bool wasEventsEnabled = ServiceManager.FileChange.EnableRaisingEvents;
      ServiceManager.FileChange.EnableRaisingEvents = false;
      try {
        // Headless path: no pages are registered and no form is created. The action runs directly,
        // and the result state is worked out below from the flags that DoExecute set.
        if (!NeedShowWizard) {
          DoExecute();
          AfterWork(isExecutionSucceeded);
        } else {
          RegisterPages();

          fWizardForm = CreateWizardForm();
          if (HeaderImage != null)
            fWizardForm.HeaderImage = HeaderImage;

          if (Icon != null) {
            fWizardForm.Icon = Icon;
            fWizardForm.ShowIcon = true;
          }

          if (IsModal) {
            try {
              // Back and Next are requested when the wizard needs navigation buttons, or when
              // backing out of the first page must be possible.
              fWizardForm.StartExecution(this, needsNavigationButtons || allowBackOut, actionText);

              ServiceManager.GetService<IWindowService>().RegisterWindow(this);
              try {
                ShowDialog();
              } finally {
                // ShowDialog sets no FormClosed handler, so closing cleanup runs here by hand,
                // passing CloseReason.None. It runs even when ShowDialog throws.
                fWizardForm_FormClosed(this, new System.Windows.Forms.FormClosedEventArgs(CloseReason.None));
              }
            } finally {
              // fWizardForm_FormClosed has already called Dispose. This second call returns early
              // because pages is null by then.
              Dispose();
            }
          } else {
            try {
              fWizardForm.ShowInTaskbar = true;
              fWizardForm.StartExecution(this, needsNavigationButtons || allowBackOut, actionText);

              ServiceManager.GetService<IWindowService>().RegisterWindow(this);
              Activate();
              // A modeless form returns at once. Cleanup waits for the form's own FormClosed
              // event, and the handler detaches itself there.
              fWizardForm.FormClosed += fWizardForm_FormClosed;
            } catch (Exception ex) {
              ServiceManager.HandleException(this, ex);
              Dispose();
            }
            // The modeless result is reported as None because execution has not happened yet.
            // Callers must watch ExecutionDone or Closed for the real outcome.
            wizardResult.State = WizardResultState.None;
            return wizardResult;
          }
        }
      } finally {
        if (wasEventsEnabled)
          ServiceManager.FileChange.EnableRaisingEvents = true;
      }

      // Backing out of the first page before execution starts counts as StopExecuting. A cancel at
      // any other time counts as Aborted. These flags are ORed with Canceled, which
      // OnExecutionDone may already have set.
      if (isAborted) {
        if (!isExecutionInitiated) {
          if (currentStep == -2)
            wizardResult.State |= WizardResultState.StopExecuting;
          else
            wizardResult.State |= WizardResultState.Aborted;
        } else {
          wizardResult.State |= WizardResultState.Aborted;
        }
      } else if (isExecutionSucceeded) {
        wizardResult.State |= WizardResultState.Successfully;
      } else {
        wizardResult.State |= WizardResultState.Failed;
      }

      return wizardResult;
    }

    /// <summary>
    /// Gets a hint for a specified button.
    /// </summary>
    /// <param name="wizardButton">A concrete button.</param>
    /// <returns>A hint of a specified button</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal virtual string GetButtonHint(WizardButtons wizardButton) {
      return string.Empty;
    }

    /// <summary>
    /// Gets a text for a specified button.
    /// </summary>
    /// <param name="wizardButton">A concrete button.</param>
    /// <returns>A text of a specified button</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal virtual string GetButtonText(WizardButtons wizardButton) {
      return string.Empty;
    }

    /// <summary>
    /// Sets the button state. 
    /// </summary>
    /// <param name="buttons">A concrete buttons.</param>
    /// <param name="enabled"><c>true</c> to show a button as enabled, or <c>false</c> to show a button as disabled. </param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetButtonsState(WizardButtons buttons, bool enabled) {
      SetButtonsState(buttons, enabled, true);
    }

    /// <summary>
    /// Creates an instance of WizardForm.
    /// </summary>
    /// <returns>The new WizardForm instance.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual WizardForm CreateWizardForm() {
      return new WizardForm();
    }

    /// <summary>
    /// Indicates whether this wizard executes asynchronously.
    /// </summary>
    /// <returns>true if this wizard executes asynchronously; otherwise, false.</returns>
    /// <remarks>
    /// <para>Default result is  false.</para>
    /// </remarks>
    protected internal virtual bool IsAsynchronous {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return false; }
    }

    /// <summary>
    /// Sets wizard results messages.
    /// </summary>
    /// <remarks>
    /// <para>This method should be redefined in the descendants for setting particular result state messages.</para>
    /// <para>This method may be called from AFTER wizard processed some operation(s): (ex. created file, template executed on remote site...)</para>
    /// </remarks>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void SetResultMessages() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetButtonsState(WizardButtons buttons, bool enabled, bool setNextState) {
      // Back is never enabled on the first page, or before any page is shown, unless allowBackOut
      // is set.
      if (enabled && (buttons & WizardButtons.Back) == WizardButtons.Back && currentStep <= 0 && !allowBackOut) {
        buttons &= ~WizardButtons.Back;
      }
      // Next also drives Finish. setNextState is false for the inner calls, so these nested calls
      // cannot recurse back into the Next logic.
      if (setNextState && (buttons & WizardButtons.Next) != 0) {
        if (!enabled) {
          // disabling Next disables Finish as well
          SetButtonsState(WizardButtons.Finish, false);
        } else if ((Steps & UISequenceSteps.Finish) != 0) {
          // finish page - the Finish button replaces the Next button
          SetButtonsState(WizardButtons.Finish, true);
          // On a Finish page, Next is removed from this request and sent disabled on its own, so
          // the form never shows both Next and Finish as enabled.
          buttons &= ~WizardButtons.Next;
          SetButtonsState(WizardButtons.Next, false, false);
        } else {
          // not the last page
          SetButtonsState(WizardButtons.Finish, IsImmediatelyExecutable());
        }
      }
      if (buttons != WizardButtons.None) {
        OnChangeButtonsState(new WizardButtonsChangeEventArgs(buttons, enabled));
      }
    }

    /// <summary>
    /// Executes action for a next page.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void NextPage() {
      try {
        DoNextPage();
      } finally {
        // Immediate execution is good for one Next only. Clearing it in finally means a failed
        // step does not leave the flag set.
        isImmediatelyExecutable = false;
      }
    }

    /// <summary>
    /// Change a Wizard's wizard page sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeSequence() {
      ChangeSequenceInternal();
      OnSequenceChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Executes action for a previous page.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PrevPage() {
      DoPrevPage(true);
    }

    /// <summary>
    /// Creates an instance of the current page.
    /// </summary>
    /// <returns>A current page.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual WizardPage CreatePage() {
      // Pages are built by reflection, so every registered page type needs a public constructor
      // that takes the wizard as its only argument.
      WizardPageInfo info = pages[currentStep].Key;
      WizardPage page = (WizardPage)Activator.CreateInstance(info.PageType, new object[] { this });
      page.Caption = info.Caption;
      page.Description = info.Description;
      page.HelpKeyword = info.HelpKeyword;
      page.Id = info.Id;
      // Caches the instance so that later CurrentPage reads return this same page.
      pages[currentStep] = new KeyValuePair<WizardPageInfo, WizardPage>(info, page);
      return page;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoPrevPage(bool saveState) {
      if (isExecutionInitiated) {
        throw new InvalidOperationException("Cannot go back when execution started");
      }
      // Going back from the first page cancels the wizard. The -2 step marks this, and Execute
      // later reports it as StopExecuting.
      if (currentStep == 0) {
        currentStep = -2;
        isAborted = true;
        throw new OperationCanceledException();
      }
      if (saveState && CurrentPage != null)
        CurrentPage.SaveState();

      int newStep = currentStep;
      bool found = false;

      // Snapshot of the history, used only in the error message if no earlier page can be found.
      int[] steps = shownPages.ToArray();

      // The top of the stack is the current page, so it is popped before searching for where to go
      // back to.
      if (CurrentPage != null)
        shownPages.Pop();

      string currentPageId = CurrentPageId;
      while (shownPages.Count > 0) {
        newStep = shownPages.Pop();
        // Visited pages that CanShowPage now rejects are dropped from the history as the search
        // walks past them.
        if (CanShowPage(false, currentPageId, GetPageId(newStep))) {
          found = true;
          break;
        }
      }
      // Fallback when the history holds nothing usable: scan backward by index from the page
      // before the current one. The loop ends at -1, which triggers the exception below.
      if (!found) {
        newStep = currentStep - 1;
        while (newStep >= -1) {
          if (newStep >= 0 && CanShowPage(false, currentPageId, GetPageId(newStep))) {
            break;
          }
          newStep--;
        }
      }
      if (newStep < 0) {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Cannot go back from " + GetPageId(currentStep));
        sb.Append("Available pages: ");
        foreach (var page in pages) {
          sb.Append(page.Key.Id); sb.Append(", ");
        }

        sb.Append("Shown pages: ");
        foreach (var step in steps) {
          sb.Append("Step " + step + " '" + GetPageId(step) + "', ");
        }


        throw new InvalidOperationException(sb.ToString());
      }
      currentStep = newStep;
      shownPages.Push(currentStep);

      // SetPage passes false because it moves back several steps and refreshes the buttons and
      // page state once at the end.
      if (saveState) {
        DoOnPageChange(Steps);
        CurrentPage.LoadState();
      }
    }

    /// <summary>
    /// Prepares wizard to execute.
    /// </summary>
    /// <returns><c>true</c> if all wizard steps are valid; otherwise false.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool PrepareToExecute() {
      if (CurrentPage != null) {
        try {
          isImmediatelyExecutable = false;
          // Saves the current page without the leave check. Validation is then run across every
          // showable page by AreAllPagesValid.
          DoSaveState(false);
          if (AreAllPagesValid()) {
            // Try to execute now
            isImmediatelyExecutable = true;
            return true;
          }
        } catch (OperationCanceledException) {
          // Wizard is not valid
        }
      }
      return false;
    }

    /// <summary>
    /// Restarts a wizard's execution.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Restart() {
      shownPages.Clear();
      currentStep = -1;
      isExecutionInitiated = false;
      isExecutionDone = false;
    }

    #endregion

    #region Executing

    /// <summary>
    /// Executes a wizard action.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DoExecute() {

      // If PreExecute returns false, the wizard is marked aborted, and ExecutionDone still fires
      // so listeners see the run end.
      if (!PreExecute()) {
        isAborted = true;
        OnExecutionDone(new WizardExecutionDoneEventArgs(null, false));
        return;
      }

      if (ServiceManager.IsServiceRegistered(typeof(IWaitService))) {
        ServiceManager.Wait.Start();
      }

      if (useOutputLog) {
        //We need to do it before executing wizard so that possible error may be logged.
        IOutputService outputLogService = ServiceManager.Output;
        if (outputLogService != null) {
          IWindow window = outputLogService.Window;
          if (window != null && IsModal) {
            window.Activate();
          }
          outputLogService.SetScroll("General", true);
        }
      }

      Exception e = null;
      try {
        // Set before the action starts, so that Back and the navigator are refused from now on,
        // even while the action is running.
        isExecutionInitiated = true;
        OnExecutionBegun(EventArgs.Empty);
        DoExecuteInternal();
      } catch (OperationCanceledException ex) {
        e = ex;
      } catch (Exception ex) {
        e = ex;
        ServiceManager.HandleException(this, e);
      } finally {
        if (ServiceManager.IsServiceRegistered(typeof(IWaitService))) {
          ServiceManager.Wait.Stop();
        }

        // An asynchronous wizard raises ExecutionDone itself once its work finishes. Here it is
        // raised only on the synchronous path, or when the start itself failed.
        if (!IsAsynchronous || e != null)
          OnExecutionDone(new WizardExecutionDoneEventArgs(e, e != null && !(e is OperationCanceledException)));
      }
    }

    /// <summary>
    /// Marks the wizard as modified.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetModified() {
      isModified = true;
    }

    #endregion

    #region Virtual methods

    /// <summary>
    /// Saves a wizard's template.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal virtual void SaveTemplate() {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Performs an action prior to wizard's execution.
    /// </summary>
    /// <returns><c>false</c> if a wizard shoulld not be executed and closed; otherwise <c>true</c>.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool PreExecute() {
      SetModified();
      return true;
    }

    /// <summary>
    /// Invoked when a wizard was executed successfully.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnExecutionSucceeded() { }

    /// <summary>
    /// Invoked when a wizard was execution was failed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnExecutionFailed(bool aborted) { }

    /// <summary>
    /// Invoked when a wizard's execution was completed itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnExecutionCompleted() { }

    /// <summary>
    /// Invoked when a wizard was aborted.
    /// </summary>
    /// <param name="closing">Indicates whether a wizard is closing.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal virtual void Abort(bool closing) { Abort(); }

    /// <summary>
    /// Invoked when a wizard was aborted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Abort() {
      isAborted = true;
    }

    /// <summary>
    /// Gets a collection of wizard pages to show.
    /// </summary>
    /// <param name="steps">A collection of WizardPageInfo.</param>
    /// <returns>The index of the current step in the collection.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetSteps(IList<WizardPageInfo> steps) {
      steps.Clear();

      int currentStepIndex = -1;
      string currentPageId = string.Empty;
      bool allowNavigation = !ExecutionStarted && AllowNavigation;

      // currentStepIndex is the position of the current page within the filtered list, not its
      // index in pages. It is taken before the current page's own Add, so it is the count of pages
      // shown so far.
      for (int i = 0; i < pages.Count; i++) {
        if (i == currentStep)
          currentStepIndex = steps.Count;

        WizardPageInfo info = pages[i].Key;
        UISequenceSteps steps2 = GetUISequenceStep(info.Id);
        if (CanShowPage(true, currentPageId, info.Id)) {
          // This changes the shared WizardPageInfo object itself, not a copy. Every page that
          // comes after the first Finish page has navigation turned off.
          info.AllowNavigation = allowNavigation;
          steps.Add(info);
          currentPageId = info.Id;
        }

        if ((steps2 & UISequenceSteps.Finish) == UISequenceSteps.Finish)
          allowNavigation = false;
      }

      return currentStepIndex;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void ExecuteAgain() {
      isExecutionSucceeded = false;
      isExecutionInitiated = false;
      isExecutionDone = false;
      isAborted = false;

      for (int i = 0; i < pages.Count; i++) {
        WizardPage page = pages[i].Value;
        if (page != null) {
          page.IsRepeating = true;
        }
      }

      // ToArray lists a Stack from top to bottom, so the last element is the oldest step, the
      // first page pushed. The stack must not be empty here, or this line throws.
      int[] steps = shownPages.ToArray();
      int lastStep = steps[steps.Length - 1];

      OnNavigationRequested(new WizardNavigationEventArgs(pages[lastStep].Key.Id));
    }

    /// <summary>
    /// Cause a page with a given identifier to be processed.
    /// </summary>
    /// <param name="newPageId">A page Id.</param>
    /// <returns><c>true</c> if newPageId is any next page in sequence; otherwise, false.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SetPage(string newPageId) {
      if (newPageId == CurrentPageId) {
        return false;
      }

      int pageIndex;
      for (pageIndex = 0; pageIndex < pages.Count; pageIndex++) {
        if (newPageId == GetPageId(pageIndex))
          break;
      }

      if (pageIndex == pages.Count)
        throw new ArgumentException("newPageId");

      // Target is behind the current page: step back without saving each page. This relies on the
      // target being reachable through the history or an index scan.
      if (currentStep > pageIndex) {
        DoSaveState(false);
        while (newPageId != CurrentPageId) {
          DoPrevPage(false);
        }
      } else {
        if (CurrentPage != null)
          CurrentPage.SaveState();
        while (newPageId != CurrentPageId) {
          // Walking forward, every page passed must validate. A Finish page must also satisfy
          // IsWizardValid. Otherwise the walk stops on the failing page, which gets its state
          // reloaded.
          if (IsPageValid(CurrentPageId)) {
            if ((GetUISequenceStep(CurrentPageId) & UISequenceSteps.Finish) != UISequenceSteps.Finish || IsWizardValid()) {
              DoIncrementCurrentStepAndPush();
            } else {
              DoOnPageChange(Steps);
              CurrentPage.LoadState();
              return false;
            }
          } else {
            DoOnPageChange(Steps);
            CurrentPage.LoadState();
            return false;
          }
        }
      }
      DoOnPageChange(Steps);
      CurrentPage.LoadState();
      return true;
    }

    #endregion

    #region Implementation

    /// <summary>
    /// Releases the unmanaged resources used by the Component and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void Dispose(bool disposing) {
      if (disposing) {
        // Guards against a second Dispose, since both the close handler and Execute's finally
        // block call it.
        if (pages == null)
          return;

        for (int i = 0; i < pages.Count; i++) {
          if (pages[i].Value != null) {
            pages[i].Value.Dispose();
          }
        }

        pages.Clear(); pages = null;
        if (fWizardForm != null)
          fWizardForm.Dispose();
      }
    }

    /// <summary>
    /// Changes a wizard's sequence internally.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void ChangeSequenceInternal() {
      List<string> ids = new List<string>(pages.Count);
      // Only pages after the current one reload, because pages already visited keep their entered
      // state.
      for (int i = currentStep + 1; i < pages.Count; i++) {
        ids.Add(GetPageId(i));
      }
      ForcePagesReload(ids);
    }

    /// <summary>
    /// Indicates whether page with specified Id is valid for all wizard conditions.
    /// </summary>
    /// <param name="pageId">A page Id.</param>
    /// <returns><c>true</c> if specified page is valid; otherwise <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool IsPageValid(string pageId) {
      return true;
    }

    /// <summary>
    /// Gets a <see cref="UISequenceSteps"/> defining the position of a page in the wizard sequence.
    /// </summary>
    /// <param name="pageId">A page Id.</param>
    /// <returns>A <see cref="UISequenceSteps"/> value for the page.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual UISequenceSteps GetUISequenceStep(string pageId) {
      int index = -1;
      for (int i = 0; i < pages.Count; i++) {
        if (pages[i].Key.Id == pageId) {
          index = i;
          break;
        }
      }
      // With the default rules, only the last registered page is Custom. An unknown id returns
      // None unless pages is empty, in which case -1 equals Count - 1.
      if (index == pages.Count - 1) {
        return UISequenceSteps.Custom;
      }
      return UISequenceSteps.None;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CanLeaveCurrentPage() {
      return IsPageValid(CurrentPageId) && ((GetUISequenceStep(CurrentPageId) & UISequenceSteps.Finish) != UISequenceSteps.Finish || IsWizardValid());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoNextPage() {
      if (!isImmediatelyExecutable) {
        DoSaveState(true);
      }

      DoIncrementCurrentStepAndPush();

      if (CurrentPage != null) {
        DoOnPageChange(Steps);
        CurrentPage.LoadState();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoIncrementCurrentStepAndPush() {
      string currentPageId = CurrentPageId;
      int newStep = currentStep;
      newStep++;
      // Skips pages whose CanShowPage returns false. If none qualifies, currentStep becomes
      // pages.Count. CurrentPage is then null and nothing is pushed.
      while (newStep < pages.Count) {
        if (CanShowPage(true, currentPageId, GetPageId(newStep)))
          break;
        newStep++;
      }
      if (newStep != currentStep) {
        currentStep = newStep;
        if (CurrentPage != null)
          shownPages.Push(currentStep);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual bool IsPropertySupported(string propertyName) {
      return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual object GetProperty(string propertyName) {
      throw new ArgumentException(propertyName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void SetProperty(string propertyName, object value) {
      throw new ArgumentException(propertyName);
    }

    /// <summary>
    /// Registers a page within a wizard.
    /// </summary>
    /// <param name="pageType">A page type.</param>
    /// <param name="pageId">A page Id.</param>
    /// <param name="caption">A page caption.</param>
    /// <param name="description">A page description.</param>
    /// <param name="helpKeyword">A page help keyword.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RegisterPage(Type pageType, string pageId, string caption, string description, string helpKeyword) {
      pages.Add(new KeyValuePair<WizardPageInfo, WizardPage>(
                  new WizardPageInfo(caption, description, helpKeyword, pageType, pageId, pages.Count), null));
    }

    /// <summary>
    /// Does something after wizard executed.
    /// </summary>
    /// <param name="success"><c>true</c> if a wizard was executed successfully; otherwise <c>false</c>.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void AfterWork(bool success) {
    }

    /// <summary>
    /// Invoked when a wizard is prepared to change the current page.
    /// </summary>
    /// <param name="forward">Indicates whether the next or previous page is to be shown.</param>
    /// <param name="currentPageId">The current id. A page that was shown before the next or previous page.</param>
    /// <param name="candidateId">The next or previous page id.</param>
    /// <returns>Indicates whether a next or a previous page is available to show.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool CanShowPage(bool forward, string currentPageId, string candidateId) {
      // The default allows every forward move, and backward moves only before execution. Derived
      // wizards may override this to skip pages.
      return forward || !ExecutionStarted;
    }

    /// <summary>
    /// Determines whether an action can be executed or not.
    /// </summary>
    /// <returns><c>true</c> if an action can be executed; otherwise <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool CanExecuteNow() {
      return IsNavigationSupported;
    }

    /// <summary>
    /// Gets a page Id using its step number.
    /// </summary>
    /// <param name="step">A step number.</param>
    /// <returns>A page Id.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected string GetPageId(int step) {
      if (step < 0 || step >= pages.Count)
        return string.Empty;

      return pages[step].Key.Id;
    }

    /// <summary>
    /// Gets a wizard page using its Id.
    /// </summary>
    /// <param name="pageId">A page Id.</param>
    /// <returns>A wizard page.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WizardPage GetPage(string pageId) {
      for (int i = 0; i < pages.Count; i++) {
        KeyValuePair<WizardPageInfo, WizardPage> entry = pages[i];
        if (string.Equals(entry.Key.Id, pageId, StringComparison.Ordinal)) {
          return entry.Value;
        }
      }
      throw new KeyNotFoundException(string.Format("The page with ID '{0}' was not found.", pageId));
    }

    /// <summary>
    /// Forces to reload wizard pages.
    /// </summary>
    /// <param name="ids">Page Ids.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void ForcePagesReload(IList<string> ids) {
      for (int i = 0; i < pages.Count; i++) {
        WizardPage page = pages[i].Value;
        // Each id is removed once it has been handled, so the loop can stop early. The list passed
        // in is changed by this call.
        if (page != null && ids.Contains(page.Id)) {
          page.NextTimeReload();
          ids.Remove(page.Id);
          if (ids.Count == 0)
            return;
        }
      }
    }

    /// <summary>
    /// Forces to reload specified wizard pages.
    /// </summary>
    /// <param name="ids">A page Id sequence.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void ForcePagesReload(params string[] ids) {
      ForcePagesReload(new List<string>(ids));
    }

    /// <summary>
    /// Indicates whether a wizard is valid.
    /// </summary>
    /// <returns><c>true</c> if a wizard is valid; otherwise <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool IsWizardValid() {
      return true;
    }

    #region Event Invokers

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnProgress(WizardProgressEventArgs e) {
      if (Progress != null)
        Progress(this, e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnSequenceChanged(EventArgs e) {
      if (SequenceChanged != null)
        SequenceChanged(this, e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnExecutionDone(WizardExecutionDoneEventArgs e) {
      isExecutionDone = true;
      // A cancellation exception counts as an abort, even when Abort was never called.
      isAborted = isAborted || e.Exception is OperationCanceledException;
      isExecutionSucceeded = !isAborted && e.Exception == null;

      if (isAborted)
        wizardResult.State |= WizardResultState.Canceled;
      if (!isExecutionSucceeded)
        OnExecutionFailed(isAborted);
      else
        OnExecutionSucceeded();

      OnExecutionCompleted();
      SetResultMessages();

      if (ExecutionDone != null) {
        ExecutionDone(this, e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnExecutionBegun(EventArgs args) {
      if (ExecutionBegun != null) {
        ExecutionBegun(this, args);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void OnNavigationRequested(WizardNavigationEventArgs args) {
      if (NavigationRequested != null) {
        NavigationRequested(this, args);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool ValidateFile(ref string fileName, bool silent) {
      if (String.IsNullOrEmpty(fileName)) {
        ServiceManager.Messages.ShowWarning(Window, ErrorsRes.EmptyFileName);
        return false;
      }
      try {
        Devart.Shell.Common.Utils.ValidatePathOptions options = ValidatePathOptions;
        ValidatePathResult result = FileUtils.ValidatePath(ref fileName, null, options, Window);
        if (!silent) {
          DoProcessResult(fileName, result);
        }

        // These two results block the path no matter which options are set. NotFound only triggers
        // a warning and then falls through to the rooted-path check.
        if (result == ValidatePathResult.IllegalContents || result == ValidatePathResult.InvalidFolder) {
          return false;
        }
        if (!Path.IsPathRooted(fileName)) {
          ServiceManager.Messages.ShowWarning(Window, ErrorsRes.EmptyDirectory);
          return false;
        }

        // Bit 2 of the options controls whether an existing file is rejected. When that bit is
        // clear, Overwritable also counts as valid.
        return result == ValidatePathResult.OK ||
               (!MiscUtils.GetBit(2, (int)options) && result == ValidatePathResult.Overwritable);
      } catch (ArgumentException ex) {
        if (!silent) {
          ServiceManager.HandleException(this, new MessageException(ex.Message, ex));
        }
        return false;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoProcessResult(string fileName, ValidatePathResult result) {
      if (result == ValidatePathResult.NotFound) {
        ServiceManager.Messages.ShowWarning(Window, String.Format(System.Globalization.CultureInfo.CurrentCulture, ErrorsRes.FileNotExists, fileName));
      }
      if (result == ValidatePathResult.IllegalContents) {
        ServiceManager.Messages.ShowWarning(Window, String.Format(System.Globalization.CultureInfo.CurrentCulture, ErrorsRes.FileNameHasInvalidCharacters, FileUtils.GetInvalidCharsString(false)));
      }
      if (result == ValidatePathResult.InvalidFolder) {
        ServiceManager.Messages.ShowWarning(Window, String.Format(System.Globalization.CultureInfo.CurrentCulture, ErrorsRes.InvalidFolderName, FileUtils.GetInvalidCharsString(true)));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnChangeButtonsState(WizardButtonsChangeEventArgs args) {
      if (ButtonsChange != null) {
        ButtonsChange(this, args);
      }
    }

    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool AreAllPagesValid() {
      List<WizardPageInfo> infos = new List<WizardPageInfo>();
      GetSteps(infos);

      try {
        foreach (WizardPageInfo info in infos) {
          if (!IsPageValid(info.Id))
            return false;
        }

        if (!IsWizardValid())
          return false;
      } catch (OperationCanceledException) {
        return false;
      }
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoOnPageChange(UISequenceSteps currentSteps) {
      if (currentSteps == UISequenceSteps.None) {
        // On a plain middle page, Back is enabled only past the first step, or when backing out is
        // allowed. The setState call on Next also works out Finish.
        if (currentStep > 0 || allowBackOut) {
          SetButtonsState(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Help, true);
        } else {
          SetButtonsState(WizardButtons.Back, false, false);
          SetButtonsState(WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Help, true);
        }
        return;
      }
      // These checks are not exclusive. A page flagged with several sequence steps runs every
      // block that matches, and the later blocks override the earlier ones.
      if ((currentSteps & UISequenceSteps.Custom) != 0) {
        SetButtonsState(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Help | WizardButtons.SaveTemplate, false, false);
        SetButtonsState(WizardButtons.Finish | WizardButtons.Help, true);
      }
      if ((currentSteps & UISequenceSteps.Finish) != 0) {
        if (isImmediatelyExecutable) {
          SetButtonsState(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Help | WizardButtons.SaveTemplate, true, false);
        } else {
          SetButtonsState(WizardButtons.Back | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Help, true, false);
          SetButtonsState(WizardButtons.Next, false, false);
        }
      }
      if ((currentSteps & UISequenceSteps.Last) != 0) {
        SetButtonsState(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel | WizardButtons.Finish | WizardButtons.Help | WizardButtons.SaveTemplate, false, false);
        SetButtonsState(WizardButtons.Cancel, true);
      }
      // Whatever the blocks above set, the first page's Back button follows allowBackOut.
      if (CurrentStep == 0) {
        SetButtonsState(WizardButtons.Back, allowBackOut);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoSaveState(bool checkIfValid) {
      if (CurrentPage != null) {
        CurrentPage.SaveState();
        // Throws OperationCanceledException to stop forward navigation. The form is expected to
        // catch it and keep the user on the current page.
        if (checkIfValid && !CanLeaveCurrentPage()) {
          throw new OperationCanceledException();
        }
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void fWizardForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
      // The handler is detached first, so a second close notification cannot run cleanup twice.
      fWizardForm.FormClosed -= fWizardForm_FormClosed;
      AfterWork(isExecutionSucceeded);
      OnClosed();
      fWizardForm.Dispose();
      Dispose();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClosed() {
      if (Closed != null)
        Closed(this, EventArgs.Empty);
    }

    #endregion

    #region Public properties

    /// <summary>
    /// A window caption.
    /// </summary>
    public string Caption {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fCaption; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        fCaption = value;
        if (fWizardForm != null) {
          fWizardForm.Text = fCaption;
        }
      }
    }

    /// <summary>
    /// A window name.
    /// </summary>
    public string Name {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set { fName = value; }
    }

    public bool Aborted {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return isAborted; }
    }

    /// <summary>
    /// Gets a current <see cref="IWizardPage">IWizardPage</see>.
    /// </summary>
    public IWizardPage CurrentPage {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        if (pages != null && currentStep >= 0 && currentStep < pages.Count) {
          if (pages[currentStep].Value == null) {
            return CreatePage();
          } else {
            return pages[currentStep].Value;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Represents the result of a wizard.
    /// </summary>
    public WizardResult Result {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return wizardResult; }
    }

    /// <summary>
    /// Number of pages in the wizard.
    /// </summary>
    public int PagesCount {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return pages.Count; }
    }

    /// <summary>
    /// Indicates whether a window may be sizable.
    /// </summary>
    public virtual bool Sizable {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return false; }
    }

    /// <summary>
    /// Gets all available wizard <see cref="UISequenceSteps">steps</see> from a specific page a wizard is on.
    /// </summary>
    public UISequenceSteps Steps {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return GetUISequenceStep(CurrentPageId); }
    }

    /// <summary>
    /// Indicates whether navigation is supported.
    /// </summary>
    public virtual bool IsNavigationSupported {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return false; }
    }

    /// <summary>
    /// Indicates whether the navigation panel of a wizard form is enabled.
    /// </summary>
    public bool NavigationPanelEnabled {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fWizardForm.NavigatorEnabled; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { fWizardForm.NavigatorEnabled = value; }
    }

    /// <summary>
    /// Indicates a window height minimal correction value.
    /// </summary>
    public Point MinimalSizeCorrection {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fMinimalCorrection; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set { fMinimalCorrection = value; }
    }

    /// <summary>
    /// Indicates whether a window may be modal.
    /// </summary>
    public bool IsModal {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fIsModal; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        // Changing the modality while the form is shown would not match how it was shown, so the
        // change is refused.
        if (fWizardForm != null && fWizardForm.Visible)
          throw new System.ArgumentException("It is forbidden to set modal state while wizard form has been shown");

        fIsModal = value;
      }
    }

    /// <summary>
    /// Gets or sets the image to display on a wizard form.
    /// </summary>
    public Image HeaderImage {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return fHeaderImage; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { fHeaderImage = value; }
    }

    /// <summary>
    /// Gets the icon to display on a wizard form.
    /// </summary>
    protected virtual Icon Icon {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return null; }
    }

    /// <summary>
    /// Indicates if a wizard supports saving templates.
    /// </summary>
    protected internal virtual bool AllowSaveTemplate {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return false; }
    }

    /// <summary>
    /// Gets button caption from the SaveTemplate button on a wizard form. 
    /// </summary>
    protected internal virtual string SaveTemplateCaption {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return null; }
    }

    /// <summary>
    /// Gets a current step of a wizard.
    /// </summary>
    protected int CurrentStep {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return currentStep; }
    }

    /// <summary>
    /// Gets a current page Id.
    /// </summary>
    protected string CurrentPageId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return GetPageId(currentStep); }
    }

    /// <summary>
    /// Gets true if the execution has actually started.
    /// </summary>
    protected bool ExecutionStarted {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return isExecutionInitiated; }
    }

    /// <summary>
    /// Indicates whether navigation between steps is allowed.
    /// </summary>
    protected virtual bool AllowNavigation {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return true; }
    }

    /// <summary>
    /// Gets the Window handle.
    /// </summary>
    public IWin32Window Window {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        // Prefers the page's top-level form as the owner for message boxes. It is null when no
        // page is shown.
        IWin32Window resultWindow = CurrentPage as Control;
        if (resultWindow != null) {
          IWin32Window topLevelWindow = ((Control)resultWindow).FindForm();
          if (topLevelWindow != null) {
            return topLevelWindow;
          }
        }
        return CurrentPage as IWin32Window;
      }
    }

    /// <summary>
    /// Gets an options show how the file path can be validated.
    /// </summary>
    protected virtual ValidatePathOptions ValidatePathOptions {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return ValidatePathOptions.AllowEmpty | ValidatePathOptions.CreateDirectory; }
    }

    /// <summary>
    /// Gets a flag that indicates data has modified.
    /// </summary>
    public bool Modified {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return isModified; }
    }
    #endregion

    #region IStandaloneWindow Members

    public event EventHandler<WizardExecutionDoneEventArgs> ExecutionDone;
    public event EventHandler Activated;
    public event EventHandler Closed;
    public event EventHandler<WizardProgressEventArgs> Progress;
    public event EventHandler<WizardButtonsChangeEventArgs> ButtonsChange;
    public event EventHandler SequenceChanged;
    internal event EventHandler ExecutionBegun;
    internal event EventHandler<WizardNavigationEventArgs> NavigationRequested;

    public bool Visible {
      get { return fWizardForm.Visible; }
      set { }
    }

    public IHelpContext HelpContext {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return null; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { throw new NotImplementedException(); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Activate() {
      if (!fWizardForm.Visible) {
        // Showing the form through Activate always makes it modeless. For that reason, IsModal
        // must be cleared before Show makes the form visible.
        IsModal = false;
        fWizardForm.Show();
      }
      fWizardForm.Activate();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Close() {
      if (fWizardForm == null || !fWizardForm.Visible)
        return true;

      // Closing during unsaved or running work first asks to abort. If the override declines by
      // leaving Aborted false, the close is refused.
      if (Modified || (ExecutionStarted && !isExecutionDone)) {
        if (!Aborted) {
          Abort(true);
          if (!Aborted)
            return false;
        }
      }
      // A modal child dialog that is still open blocks closing. That dialog is brought to the
      // front instead.
      foreach (Form frm in fWizardForm.OwnedForms) {
        if (frm.Visible && frm.Modal) {
          fWizardForm.Activate();
          frm.Activate();
          return false;
        }
      }
      fWizardForm.Close();

      // Returns false when a FormClosing handler cancelled the close and the form stayed visible.
      return !fWizardForm.Visible;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowNoActivate() {
      fWizardForm.Visible = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DialogResult ShowDialog() {
      IsModal = true;
      return fWizardForm.ShowDialog(ServiceManager.Windows.DialogOwner);
    }

    #endregion
  }
}
