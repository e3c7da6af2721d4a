/*
 * Drives the wizard framework end to end through a real WinForms form. TestWizard registers four
 * pages and maps page ids to sequence steps. It gates pages by CanShowPage, counts executions,
 * and, through TestPage, logs page loads and saves. Ui.Run starts the wizard on an STA thread and
 * plays scripted steps from a timer, each retried until it returns true, while RecordingMessages
 * collects warnings. The tests cover modal, modeless and headless runs, navigation, validation,
 * cancel, repeat, restart, progress display, failure, file validation and finish-page options.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;
using Xunit;

namespace Devart.Tests.Wizards
{
  /// <summary>
  /// Writes "load:&lt;id&gt;" (with ":repeat" during a repeat run) and "save:&lt;id&gt;" into the
  /// owning TestWizard's Log, so tests can check the order of navigation.
  /// </summary>
  public class TestPage : WizardPage
  {
    public TestPage(IWizard wizard)
      : base(wizard)
    {
    }

    protected override void LoadStateInternal(bool reload)
    {
      ((TestWizard)Wizard).Log.Add("load:" + Id + (IsRepeating ? ":repeat" : ""));
    }

    public override void SaveState()
    {
      ((TestWizard)Wizard).Log.Add("save:" + Id);
    }
  }

  /// <summary>
  /// Two input pages ("one", "two" - the Finish step), the progress page and the finish page.
  /// </summary>
  public class TestWizard : Wizard
  {
    public readonly List<string> Log = new List<string>();
    /// <summary>
    /// Backs the property overrides: only keys present here count as supported, which is how tests
    /// switch finish and progress page features on.
    /// </summary>
    public readonly Dictionary<string, object> Props = new Dictionary<string, object>();
    /// <summary>
    /// Called from DoExecuteInternal after Runs is incremented, so it sees the current run number.
    /// </summary>
    public Action<TestWizard> Work;
    /// <summary>
    /// Consulted only for page "one".
    /// </summary>
    public bool Valid = true;
    /// <summary>
    /// Makes NeedShowWizard false, so Execute runs without a form.
    /// </summary>
    public bool Headless;
    public bool BackOut;
    public bool DefaultPageRules;
    /// <summary>
    /// Steps reported for the progress page; Continue carries on to the finish page, and the
    /// Restart variant starts the wizard over.
    /// </summary>
    public UISequenceSteps ProgressSteps = UISequenceSteps.Last | UISequenceSteps.Continue;
    /// <summary>
    /// Counts DoExecuteInternal calls and feeds the "Run N" result description.
    /// </summary>
    public int Runs;

    protected override bool NeedShowWizard
    {
      get { return !Headless; }
    }

    public override bool IsNavigationSupported
    {
      get { return true; }
    }

    public string PageId
    {
      // Null before any page is current.
      get { return CurrentPage == null ? null : ((WizardPage)CurrentPage).Id; }
    }

    protected override void RegisterPages()
    {
      // With BackOut, Back on the first page ends the wizard with StopExecuting.
      allowBackOut = BackOut;
      RegisterPage(typeof(TestPage), "one", "One", "First input", null);
      RegisterPage(typeof(TestPage), "two", "Two", "Second input", null);
      RegisterPage(typeof(ProgressPage), "progress", "Progress", "Working", null);
      RegisterPage(typeof(FinishPage), "finish", "Finish", "Done", null);
    }

    /// <summary>
    /// "two" is the Finish step, so btFinish is offered there. The progress page reports
    /// ProgressSteps, "finish" is Completed, and "one" gets None.
    /// </summary>
    protected override UISequenceSteps GetUISequenceStep(string pageId)
    {
      switch (pageId)
      {
        case "two": return UISequenceSteps.Finish;
        case "progress": return ProgressSteps;
        case "finish": return UISequenceSteps.Completed;
        default: return UISequenceSteps.None;
      }
    }

    /// <summary>
    /// Progress is reachable only going forward, from "two" or once execution is immediate or
    /// started. Finish is reachable only forward after execution started, and input pages only
    /// before it and not forward during immediate execution. This yields the lists one, two,
    /// progress before a run and progress, finish after it.
    /// </summary>
    protected override bool CanShowPage(bool forward, string currentPageId, string candidateId)
    {
      if (DefaultPageRules)
        return base.CanShowPage(forward, currentPageId, candidateId);
      if (candidateId == "progress")
        return forward && (currentPageId == "two" || ImmediateExecution || ExecutionStarted);
      if (candidateId == "finish")
        return forward && ExecutionStarted;
      return !ExecutionStarted && !(forward && ImmediateExecution);
    }

    protected override bool IsPageValid(string pageId)
    {
      return pageId != "one" || Valid;
    }

    protected override void DoExecuteInternal()
    {
      Runs++;
      if (Work != null)
        Work(this);
    }

    /// <summary>
    /// Summary and Description become the finish page's header and text, e.g. "Done" and "Run 1".
    /// </summary>
    protected override void OnExecutionSucceeded()
    {
      wizardResult.State = WizardResultState.Succeeded;
      wizardResult.Summary = "Done";
      wizardResult.Description = "Run " + Runs;
    }

    /// <summary>
    /// Enables Finish after execution, so the finish page can close the wizard.
    /// </summary>
    protected override void OnExecutionCompleted()
    {
      SetButtonsState(WizardButtons.Finish, true);
    }

    /// <summary>
    /// Exposes the protected OnProgress, so Work can report progress from inside an execution.
    /// </summary>
    public void Report(string main, int mainPosition, string sub, int subPosition)
    {
      OnProgress(new WizardProgressEventArgs(main, mainPosition, sub, subPosition));
    }

    public bool Check(string path)
    {
      return ValidateFile(ref path, false);
    }

    public override bool IsPropertySupported(string propertyName)
    {
      return Props.ContainsKey(propertyName);
    }

    public override object GetProperty(string propertyName)
    {
      return Props[propertyName];
    }

    public override void SetProperty(string propertyName, object value)
    {
      Props[propertyName] = value;
    }
  }

  /// <summary>
  /// Collects warning texts instead of showing dialogs.
  /// </summary>
  public class RecordingMessages : IMessageService
  {
    public readonly List<string> Shown = new List<string>();

    public void ShowWarning(IWin32Window owner, string text)
    {
      Shown.Add(text);
    }
  }

  /// <summary>
  /// Runs a wizard on its own STA thread and plays steps on its form from a timer, each step
  /// retried until it returns true.
  /// </summary>
  public static class Ui
  {
    /// <summary>
    /// Single throws when no control, or more than one, carries the name.
    /// </summary>
    public static T Find<T>(Control root, string name) where T : Control
    {
      return (T)root.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Returns null while no wizard form is visible, which makes the current step wait.
    /// </summary>
    public static WizardForm Shown()
    {
      return Application.OpenForms.OfType<WizardForm>().FirstOrDefault(f => f.Visible);
    }

    /// <summary>
    /// Returns false rather than clicking a hidden or disabled button, so the step is retried on
    /// the next tick.
    /// </summary>
    public static bool Click(Control root, string name)
    {
      Button button = Find<Button>(root, name);
      if (!button.Visible || !button.Enabled)
        return false;
      button.PerformClick();
      return true;
    }

    /// <summary>
    /// start runs on the new STA thread and blocks in the wizard's message loop, while a 50 ms
    /// timer on that same thread plays steps. A step is dequeued only once it returns true, and
    /// after 20 s without finishing, a TimeoutException fails the run. Any error closes every open
    /// form so start can return; the first error is kept and rethrown on the test thread.
    /// </summary>
    public static void Run(Func<object> start, params Func<Form, bool>[] steps)
    {
      Exception error = null;
      Thread thread = new Thread(() =>
      {
        Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
        DateTime deadline = DateTime.Now.AddSeconds(20);
        bool busy = false;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += (s, e) =>
        {
          Form form = Shown();
          // Clicking a button can run a nested message loop in which this timer keeps ticking; the
          // flag stops steps from re-entering.
          if (busy)
            return;
          busy = true;
          try
          {
            if (form != null && queue.Count > 0 && queue.Peek()(form))
              queue.Dequeue();
            else if (DateTime.Now > deadline)
              throw new TimeoutException(queue.Count + " steps left");
          }
          catch (Exception ex)
          {
            error = error ?? ex;
            queue.Clear();
            // Copies OpenForms first, because closing a form changes that collection during
            // enumeration.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
              open.Close();
          }
          finally
          {
            busy = false;
          }
        };
        // An exception escaping an event handler fails the run instead of opening Mono's exception dialog.
        ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
        Application.ThreadException += handler;
        timer.Start();
        try
        {
          start();
        }
        catch (Exception ex)
        {
          error = error ?? ex;
        }
        // Disposed only after start returns, so ticks continue for the whole wizard run.
        timer.Dispose();
        Application.ThreadException -= handler;
      });
      // A background thread can't keep the test process alive if Join gives up.
      thread.IsBackground = true;
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      // Waits 60 s, longer than the 20 s step deadline, so a stuck step normally fails with its
      // own timeout first.
      Assert.True(thread.Join(60000), "the wizard did not end");
      if (error != null)
        throw new Exception("wizard run failed", error);
    }
  }

  /// <summary>
  /// xUnit runs tests in the same collection one after another, so two wizards never share
  /// Application.OpenForms.
  /// </summary>
  [Collection("WinForms")]
  public class WizardTests
  {
    private readonly RecordingMessages messages = new RecordingMessages();

    /// <summary>
    /// xUnit creates a new instance for each test, so Shown holds only this test's warnings.
    /// </summary>
    public WizardTests()
    {
      ServiceManager.AddService(typeof(IMessageService), messages);
    }

    private static bool On(TestWizard wizard, string pageId)
    {
      return wizard.PageId == pageId;
    }

    [Fact]
    public void ModalRunEndsSuccessfullyWithSummaryOnFinishPage()
    {
      TestWizard wizard = new TestWizard();
      WizardResult result = null;
      string header = null, text = null;
      bool icon = false;
      // Finish on page "one" skips page "two" and executes at once; the second step waits for the
      // finish page, reads the result controls and closes.
      Ui.Run(() => result = wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f =>
        {
          if (!On(wizard, "finish"))
            return false;
          header = Ui.Find<Control>(f, "lbResultHeader").Text;
          text = Ui.Find<Control>(f, "meResultText").Text;
          icon = Ui.Find<PictureBox>(f, "pbPicture").Image != null;
          return Ui.Click(f, "btFinish");
        });

      // Only the Successfully flag is checked, because State can carry other flags with it.
      Assert.Equal(WizardResultState.Successfully, result.State & WizardResultState.Successfully);
      Assert.Equal(1, wizard.Runs);
      Assert.Equal("Done", header);
      Assert.Equal("Run 1", text);
      Assert.True(icon);
    }

    [Fact]
    public void NextChecksPageBackReturnsAndStepListFollowsCanShowPage()
    {
      TestWizard wizard = new TestWizard { Valid = false };
      List<string> stepsBefore = null, stepsAfter = null;
      bool setPageBack = false;
      Ui.Run(() => wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btNext"),
        f =>
        {
          // the invalid page is saved but kept
          Assert.Equal("one", wizard.PageId);
          // SaveState runs even though IsPageValid fails for "one".
          Assert.Contains("save:one", wizard.Log);
          wizard.Valid = true;
          return Ui.Click(f, "btNext");
        },
        f =>
        {
          Assert.Equal("two", wizard.PageId);
          Assert.Equal("load:two", wizard.Log.Last());
          stepsBefore = Ui.Find<ListBox>(f, "lbxPages").Items.Cast<WizardPageInfo>().Select(i => i.Id).ToList();
          return Ui.Click(f, "btBack");
        },
        f =>
        {
          Assert.Equal("one", wizard.PageId);
          Assert.Equal("load:one", wizard.Log.Last());
          // SetPage moves between input pages in both directions without buttons.
          Assert.True(wizard.SetPage("two"));
          setPageBack = wizard.SetPage("one") && wizard.PageId == "one";
          return Ui.Click(f, "btFinish");
        },
        f =>
        {
          if (!On(wizard, "finish"))
            return false;
          stepsAfter = Ui.Find<ListBox>(f, "lbxPages").Items.Cast<WizardPageInfo>().Select(i => i.Id).ToList();
          return Ui.Click(f, "btFinish");
        });

      // Before execution, CanShowPage hides "finish"; afterwards it hides the input pages.
      Assert.Equal(new[] { "one", "two", "progress" }, stepsBefore);
      Assert.Equal(new[] { "progress", "finish" }, stepsAfter);
      Assert.True(setPageBack);
      Assert.Equal(1, wizard.Runs);
    }

    [Fact]
    public void CancelWhileRunningIsCanceledAndBackingOutStopsExecuting()
    {
      TestWizard wizard = new TestWizard();
      wizard.Work = w =>
      {
        // Cancel is clicked from inside execution. Aborted becomes true, and throwing then ends
        // the run as Canceled and Aborted, without Successfully.
        Ui.Click(Ui.Shown(), "btCancel");
        if (w.Aborted)
          throw new OperationCanceledException();
      };
      WizardResult canceled = null;
      Ui.Run(() => canceled = wizard.Execute(), f => On(wizard, "one") && Ui.Click(f, "btFinish"));

      Assert.Equal(WizardResultState.Canceled | WizardResultState.Aborted,
        canceled.State & (WizardResultState.Canceled | WizardResultState.Aborted | WizardResultState.Successfully));

      TestWizard backOut = new TestWizard { BackOut = true };
      WizardResult stopped = null;
      // Backing out of the first page never executes.
      Ui.Run(() => stopped = backOut.Execute(), f => On(backOut, "one") && Ui.Click(f, "btBack"));

      Assert.Equal(WizardResultState.StopExecuting, stopped.State);
      Assert.Equal(0, backOut.Runs);
    }

    [Fact]
    public void RepeatButtonExecutesAgainFromTheFirstPage()
    {
      TestWizard wizard = new TestWizard();
      wizard.Props["RepeatTextVisible"] = true;
      wizard.Props["RepeatText"] = "Again";
      string repeatText = null;
      Ui.Run(() => wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f =>
        {
          if (!On(wizard, "finish"))
            return false;
          repeatText = Ui.Find<Control>(f, "btRepeat").Text;
          return Ui.Click(f, "btRepeat");
        },
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f => On(wizard, "finish") && Ui.Click(f, "btFinish"));

      Assert.Equal("Again", repeatText);
      Assert.Equal(2, wizard.Runs);
      // The repeat run reloads page "one" with IsRepeating set.
      Assert.Contains("load:one:repeat", wizard.Log);
    }

    [Fact]
    public void RestartStepStartsTheWizardOverAfterExecution()
    {
      TestWizard wizard = new TestWizard { ProgressSteps = UISequenceSteps.Last | UISequenceSteps.Restart };
      // Run 1 keeps Restart, which brings the wizard back to page "one"; run 2 switches to
      // Continue, so the second run reaches the finish page.
      wizard.Work = w => w.ProgressSteps = w.Runs == 1 ? w.ProgressSteps : UISequenceSteps.Last | UISequenceSteps.Continue;
      WizardResult result = null;
      Ui.Run(() => result = wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f => On(wizard, "one") && wizard.Runs == 1 && Ui.Click(f, "btFinish"),
        f => On(wizard, "finish") && Ui.Click(f, "btFinish"));

      Assert.Equal(2, wizard.Runs);
      Assert.Equal(WizardResultState.Successfully, result.State & WizardResultState.Successfully);
    }

    [Theory]
    [InlineData(ProgressType.Bar)]
    [InlineData(ProgressType.DoubleBar)]
    [InlineData(ProgressType.RotatingCircle)]
    public void ProgressPageShowsReportedProgress(ProgressType type)
    {
      TestWizard wizard = new TestWizard();
      wizard.Props["ProgressType"] = type;
      string main = null, sub = null, circle = null;
      int mainPosition = -1, subPosition = -1;
      bool circleShown = false;
      wizard.Work = w =>
      {
        // Report goes through OnProgress, and the controls are read right after it within the same
        // execution.
        w.Report("Main step", 40, "Sub step", 70);
        Form f = Ui.Shown();
        main = Ui.Find<Control>(f, "lbOperations").Text;
        mainPosition = Ui.Find<ProgressBar>(f, "pbOperations").Value;
        sub = Ui.Find<Control>(f, "lbCurrentOperation").Text;
        subPosition = Ui.Find<ProgressBar>(f, "pbCurrentOperation").Value;
        circle = Ui.Find<Control>(f, "lbCircleText").Text;
        circleShown = Ui.Find<Control>(f, "loadingCircle").Visible;
      };
      Ui.Run(() => wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f => On(wizard, "finish") && Ui.Click(f, "btFinish"));

      // Both bar types fill the main label and bar, and only DoubleBar fills the sub ones;
      // RotatingCircle shows the main text in the circle label and makes the circle visible.
      bool bars = type != ProgressType.RotatingCircle;
      Assert.Equal(bars ? "Main step" : "", main);
      Assert.Equal(bars ? 40 : 0, mainPosition);
      Assert.Equal(type == ProgressType.DoubleBar ? "Sub step" : "", sub);
      Assert.Equal(type == ProgressType.DoubleBar ? 70 : 0, subPosition);
      Assert.Equal(bars ? "" : "Main step", circle);
      Assert.Equal(!bars, circleShown);
    }

    [Fact]
    public void ModelessRunReturnsAtOnceAndReportsThroughEvents()
    {
      // Modeless Execute returns at once, so start keeps pumping messages until Closed; returning
      // earlier would end the STA thread and its timer.
      TestWizard wizard = new TestWizard { IsModal = false };
      WizardResult returned = null;
      WizardResultState stateAtReturn = WizardResultState.Failed;
      WizardExecutionDoneEventArgs done = null;
      bool closed = false;
      wizard.ExecutionDone += (s, e) => done = e;
      wizard.Closed += (s, e) =>
      {
        closed = true;
      };
      Ui.Run(() =>
      {
        returned = wizard.Execute();
        stateAtReturn = returned.State;
        while (!closed)
        {
          Application.DoEvents();
          Thread.Sleep(10);
        }
        return null;
      },
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f => On(wizard, "finish") && Ui.Click(f, "btFinish"));

      // The state is None at return; the final Succeeded state is read from wizard.Result after
      // the form closed.
      Assert.Equal(WizardResultState.None, stateAtReturn);
      Assert.NotNull(done);
      Assert.Null(done.Exception);
      Assert.True(closed);
      Assert.Equal(WizardResultState.Succeeded, wizard.Result.State);
    }

    [Fact]
    public void HeadlessRunExecutesWithoutForm()
    {
      TestWizard wizard = new TestWizard { Headless = true };
      // Runs on the test thread, since no form is involved.
      WizardResult result = wizard.Execute();

      Assert.Equal(1, wizard.Runs);
      Assert.Equal(WizardResultState.Successfully | WizardResultState.Succeeded, result.State);
      wizard.Dispose();
    }

    [Fact]
    public void DefaultPageRulesShowEveryPageForward()
    {
      TestWizard wizard = new TestWizard { DefaultPageRules = true };
      List<string> steps = null;
      // Default rules list all four pages, and Cancel on the first page ends the run.
      Ui.Run(() => wizard.Execute(), f =>
      {
        if (!On(wizard, "one"))
          return false;
        steps = Ui.Find<ListBox>(f, "lbxPages").Items.Cast<WizardPageInfo>().Select(i => i.Id).ToList();
        return Ui.Click(f, "btCancel");
      });

      Assert.Equal(new[] { "one", "two", "progress", "finish" }, steps);
    }

    [Fact]
    public void ThrowingExecutionFailsAndShowsTheError()
    {
      TestWizard wizard = new TestWizard { Headless = true };
      // The exception message reaches IMessageService as a warning, and the result is Failed.
      wizard.Work = w => { throw new InvalidOperationException("disk full"); };
      WizardResult result = wizard.Execute();

      Assert.Equal(WizardResultState.Failed, result.State);
      Assert.Equal(new[] { "disk full" }, messages.Shown);
    }

    [Fact]
    public void ValidateFileAcceptsGoodPathAndWarnsOnEmptyAndIllegalNames()
    {
      TestWizard wizard = new TestWizard { Headless = true };
      string folder = Path.Combine(Path.GetTempPath(), "wizard-test-" + Guid.NewGuid().ToString("N"));

      // A path in a missing folder is accepted: the folder gets created and no warning is shown.
      Assert.True(wizard.Check(Path.Combine(folder, "out.txt")));
      Assert.True(Directory.Exists(folder));
      Assert.Empty(messages.Shown);

      Assert.False(wizard.Check(""));
      Assert.Equal(ErrorsRes.EmptyFileName, messages.Shown.Last());

      // '<' and '>' are illegal in file names and produce a second warning.
      Assert.False(wizard.Check(Path.Combine(folder, "a<b>.txt")));
      Assert.StartsWith("A file name cannot contain", messages.Shown.Last());
      Assert.Equal(2, messages.Shown.Count);
      // Only the folder was created, so the non-recursive delete succeeds.
      Directory.Delete(folder);
    }

    [Fact]
    public void FinishPageOptionalControlsFollowWizardProperties()
    {
      TestWizard wizard = new TestWizard();
      wizard.Props["VisibleOpenResult"] = true;
      wizard.Props["OpenResultText"] = "Open it";
      wizard.Props["EnabledOpenResult"] = true;
      wizard.Props["OpenResult"] = false;
      wizard.Props["OpenResultDescription"] = "Where it goes";
      wizard.Props["ShowLogFileVisible"] = true;
      bool openShown = false, repeatShown = true, logShown = false;
      string openText = null, description = null;
      Ui.Run(() => wizard.Execute(),
        f => On(wizard, "one") && Ui.Click(f, "btFinish"),
        f =>
        {
          if (!On(wizard, "finish"))
            return false;
          CheckBox open = Ui.Find<CheckBox>(f, "chkOpen");
          openShown = open.Visible;
          openText = open.Text;
          description = Ui.Find<Control>(f, "lbOpenDescription").Text;
          logShown = Ui.Find<Control>(f, "btShowLogFile").Visible;
          repeatShown = Ui.Find<Control>(f, "btRepeat").Visible;
          // Checking the box before Finish writes true back through SetProperty("OpenResult").
          open.Checked = true;
          return Ui.Click(f, "btFinish");
        });

      Assert.True(openShown);
      Assert.Equal("Open it", openText);
      Assert.Equal("Where it goes", description);
      Assert.True(logShown);
      // No RepeatTextVisible key is supplied, so the repeat button stays hidden.
      Assert.False(repeatShown);
      Assert.Equal(true, wizard.Props["OpenResult"]);
    }
  }
}
