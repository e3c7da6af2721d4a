/*
 * Drives a four-page WinForms wizard that counts lines, words and characters in a text file and
 * writes a tab-separated report. Main fills the wizard's public fields from the command line and
 * calls Execute. The Source and Options pages copy those fields into their controls when loaded
 * and back when saved, and IsPageValid checks them. DoExecuteInternal reads the same fields,
 * reports progress per line and sets the result description. OnExecutionSucceeded or
 * OnExecutionFailed then sets the state and summary that Main prints and turns into the exit code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Devart.Shell.Wizards;

namespace WizardExample
{
  /// <summary>
  /// Counts the lines, words and characters of a text file and writes the counts per line to a
  /// report file. Usage: WizardExample [input.txt [report.txt [bar|doublebar|circle]]]
  /// </summary>
  public class WordCountWizard : Wizard
  {
    /// <summary>
    /// The ids are constants so they can serve as case labels, and they must match the ids passed
    /// to RegisterPage.
    /// </summary>
    public const string SourcePageId = "Source";
    public const string OptionsPageId = "Options";
    public const string ProgressPageId = "Progress";
    public const string FinishPageId = "Finish";

    /// <summary>
    /// These fields are the state shared by the pages, the execution and Main: pages write them in
    /// SaveState and DoExecuteInternal reads them.
    /// </summary>
    public string InputPath;
    public string ReportPath;
    public ProgressType ProgressKind = ProgressType.Bar;
    public bool OpenReport = true;
    /// <summary>
    /// Pause in milliseconds after each line, so a 20-line file takes at least 3 seconds at the
    /// default 150.
    /// </summary>
    public int Delay = 150;

    public WordCountWizard()
    {
      Caption = "Word Count Wizard";
      Name = "WordCountWizard";
      actionText = "&Count";
      useOutputLog = false;
    }

    public override bool IsNavigationSupported
    {
      get { return true; }
    }

    protected override void RegisterPages()
    {
      RegisterPage(typeof(SourcePage), SourcePageId, "Source", "Choose the text file whose words are counted.", null);
      RegisterPage(typeof(OptionsPage), OptionsPageId, "Options", "Choose the report file and how the progress is shown.", null);
      RegisterPage(typeof(ProgressPage), ProgressPageId, "Counting", "The words are being counted.", null);
      RegisterPage(typeof(FinishPage), FinishPageId, "Finish", "The count is done.", null);
    }

    protected override UISequenceSteps GetUISequenceStep(string pageId)
    {
      switch (pageId)
      {
        case OptionsPageId:
          return UISequenceSteps.Finish;
        case ProgressPageId:
          return UISequenceSteps.Last | UISequenceSteps.Continue;
        case FinishPageId:
          return UISequenceSteps.Completed;
        // Any page not listed, which here is only Source, maps to None.
        default:
          return UISequenceSteps.None;
      }
    }

    protected override bool CanShowPage(bool forward, string currentPageId, string candidateId)
    {
      // Progress is reachable only going forward: from Options, or from any page once execution is
      // immediate or has started. Finish needs forward movement after execution started. Source
      // and Options are refused once execution started and when moving forward in immediate mode,
      // so going back from Progress to Options after the count began is refused.
      if (candidateId == ProgressPageId)
        return forward && (currentPageId == OptionsPageId || ImmediateExecution || ExecutionStarted);
      if (candidateId == FinishPageId)
        return forward && ExecutionStarted;
      return !ExecutionStarted && !(forward && ImmediateExecution);
    }

    protected override bool IsPageValid(string pageId)
    {
      if (pageId == SourcePageId)
        return ValidateFile(ref InputPath, true) && File.Exists(InputPath);
      if (pageId == OptionsPageId)
        return ValidateFile(ref ReportPath, false);
      return true;
    }

    protected override void OnExecutionCompleted()
    {
      SetButtonsState(WizardButtons.Finish, true);
    }

    protected override void DoExecuteInternal()
    {
      // ReadAllLines drops the line ends, so the character counts exclude them.
      string[] lines = File.ReadAllLines(InputPath);
      List<string> report = new List<string>();
      int words = 0, chars = 0;
      // An empty file skips the loop, so the percentage never divides by zero and the report holds
      // only the row "total\t0\t0".
      for (int i = 0; i < lines.Length; i++)
      {
        // Cancellation is checked once per line; throwing here leaves the report file untouched,
        // because it is written only after the loop.
        if (Aborted)
          throw new OperationCanceledException();
        // Runs of spaces and tabs count as one gap because empty entries are removed, e.g. "
        // a\t\tb " gives 2 words.
        string[] lineWords = lines[i].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        words += lineWords.Length;
        chars += lines[i].Length;
        report.Add(string.Format("{0}\t{1}\t{2}", i + 1, lineWords.Length, lines[i].Length));
        // The overall percent is the integer (i+1)*100/lines.Length, so three lines report 33, 66
        // and 100. The second value is 0 for a line without words and 100 otherwise.
        OnProgress(new WizardProgressEventArgs(
          string.Format("Line {0} of {1}", i + 1, lines.Length), (i + 1) * 100 / lines.Length,
          string.Format("{0} words in this line", lineWords.Length), lineWords.Length == 0 ? 0 : 100));
        System.Threading.Thread.Sleep(Delay);
      }
      report.Add(string.Format("total\t{0}\t{1}", words, chars));
      File.WriteAllLines(ReportPath, report.ToArray());
      // The description is set only after the report is written, so it never names a report that
      // failed to save.
      wizardResult.Description = string.Format("{0} lines, {1} words, {2} characters.\r\nThe report is in {3}.", lines.Length, words, chars, ReportPath);
    }

    protected override void OnExecutionSucceeded()
    {
      wizardResult.State = WizardResultState.Succeeded;
      wizardResult.Summary = "The words have been counted.";
    }

    protected override void OnExecutionFailed(bool aborted)
    {
      // A cancel becomes a Warning and any other failure an Error. Clearing Description leaves a
      // failed or canceled run with only its state and summary.
      wizardResult.State = aborted ? WizardResultState.Warning : WizardResultState.Error;
      wizardResult.Summary = aborted ? "The count has been canceled." : "The words could not be counted.";
      wizardResult.Description = null;
    }

    public override bool IsPropertySupported(string propertyName)
    {
      // GetProperty answers these seven names itself, and OpenResult is the only one that
      // SetProperty stores.
      switch (propertyName)
      {
        case "ProgressType":
        case "VisibleOpenResult":
        case "OpenResultText":
        case "EnabledOpenResult":
        case "OpenResult":
        case "RepeatTextVisible":
        case "RepeatText":
          return true;
      }
      return false;
    }

    public override object GetProperty(string propertyName)
    {
      switch (propertyName)
      {
        case "ProgressType":
          return ProgressKind;
        case "VisibleOpenResult":
        case "RepeatTextVisible":
          // The open-report checkbox and the repeat text are shown only after a run that began and
          // was not canceled.
          return ExecutionStarted && !Aborted;
        case "OpenResultText":
          return "&Print the report when the wizard closes";
        case "EnabledOpenResult":
          return true;
        case "OpenResult":
          return OpenReport;
        case "RepeatText":
          return "Count &again";
      }
      return base.GetProperty(propertyName);
    }

    public override void SetProperty(string propertyName, object value)
    {
      if (propertyName == "OpenResult")
        OpenReport = (bool)value;
      else
        base.SetProperty(propertyName, value);
    }
  }

  public class SourcePage : WizardPage
  {
    private readonly TextBox tbInput = new TextBox();

    public SourcePage(IWizard wizard)
      : base(wizard)
    {
      Label label = new Label();
      label.Text = "&Text file:";
      label.AutoSize = true;
      label.Location = new System.Drawing.Point(16, 24);
      tbInput.Location = new System.Drawing.Point(16, 44);
      tbInput.Width = 360;
      tbInput.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
      Controls.Add(label);
      Controls.Add(tbInput);
    }

    protected override void LoadStateInternal(bool reload)
    {
      // The cast assumes the page belongs to a WordCountWizard; with any other wizard it throws
      // InvalidCastException.
      tbInput.Text = ((WordCountWizard)Wizard).InputPath;
    }

    public override void SaveState()
    {
      ((WordCountWizard)Wizard).InputPath = tbInput.Text;
    }
  }

  public class OptionsPage : WizardPage
  {
    private readonly TextBox tbReport = new TextBox();
    private readonly ComboBox cbProgress = new ComboBox();

    public OptionsPage(IWizard wizard)
      : base(wizard)
    {
      Label label = new Label();
      label.Text = "&Report file:";
      label.AutoSize = true;
      label.Location = new System.Drawing.Point(16, 24);
      tbReport.Location = new System.Drawing.Point(16, 44);
      tbReport.Width = 360;
      tbReport.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
      Label progressLabel = new Label();
      progressLabel.Text = "&Progress display:";
      progressLabel.AutoSize = true;
      progressLabel.Location = new System.Drawing.Point(16, 80);
      cbProgress.DropDownStyle = ComboBoxStyle.DropDownList;
      cbProgress.Location = new System.Drawing.Point(16, 100);
      cbProgress.Width = 160;
      cbProgress.Items.AddRange(new object[] { ProgressType.Bar, ProgressType.DoubleBar, ProgressType.RotatingCircle });
      Controls.Add(label);
      Controls.Add(tbReport);
      Controls.Add(progressLabel);
      Controls.Add(cbProgress);
    }

    protected override void LoadStateInternal(bool reload)
    {
      WordCountWizard wizard = (WordCountWizard)Wizard;
      tbReport.Text = wizard.ReportPath;
      // The boxed enum matches its list item by value, so the stored kind is selected even though
      // a different box is passed.
      cbProgress.SelectedItem = wizard.ProgressKind;
    }

    public override void SaveState()
    {
      WordCountWizard wizard = (WordCountWizard)Wizard;
      wizard.ReportPath = tbReport.Text;
      // With no item selected, SelectedItem is null and the cast to ProgressType throws.
      wizard.ProgressKind = (ProgressType)cbProgress.SelectedItem;
    }
  }

  public static class Program
  {
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the thread that shows the wizard.
    /// </summary>
    [STAThread]
    public static int Main(string[] args)
    {
      Application.EnableVisualStyles();
      WordCountWizard wizard = new WordCountWizard();
      // Paths are made absolute against the current directory. InputPath stays unset when no
      // argument is given, and the report defaults to report.txt there.
      if (args.Length > 0)
        wizard.InputPath = Path.GetFullPath(args[0]);
      wizard.ReportPath = Path.GetFullPath(args.Length > 1 ? args[1] : "report.txt");
      if (args.Length > 2)
        wizard.ProgressKind = args[2] == "circle" ? ProgressType.RotatingCircle : args[2] == "doublebar" ? ProgressType.DoubleBar : ProgressType.Bar;

      WizardResult result = wizard.Execute();
      Console.WriteLine("Result: " + result.State);
      Console.WriteLine(result.Summary);
      Console.WriteLine(result.Description);
      // Successfully is tested as a flag, so any state carrying that bit counts as success for
      // both the printout and the exit code of 0.
      if ((result.State & WizardResultState.Successfully) != 0 && wizard.OpenReport)
        Console.Write(File.ReadAllText(wizard.ReportPath));
      return (result.State & WizardResultState.Successfully) != 0 ? 0 : 1;
    }
  }
}
