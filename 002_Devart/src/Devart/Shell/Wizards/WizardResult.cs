using System;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Specifies the result state of a wizard.
  /// </summary>
  [Flags]
  public enum WizardResultState
  {
    None = 0,
    Successfully = 0x01,
    Succeeded = 0x02,
    Failed = 0x04,
    Aborted = 0x08,
    Canceled = 0x10,
    StopExecuting = 0x20,
    Error = 0x40,
    Warning = 0x80
  }

  /// <summary>
  /// Represents the result of a wizard.
  /// </summary>
  public class WizardResult
  {
    /// <summary>
    /// Gets or sets the result state.
    /// </summary>
    public WizardResultState State { get; set; }

    /// <summary>
    /// Gets or sets the summary shown as the header of the finish page.
    /// </summary>
    public string Summary { get; set; }

    /// <summary>
    /// Gets or sets the description shown on the finish page.
    /// </summary>
    public string Description { get; set; }
  }
}
