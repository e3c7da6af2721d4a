using System;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Specifies the buttons of a wizard form.
  /// </summary>
  [Flags]
  public enum WizardButtons
  {
    None = 0,
    Back = 0x01,
    Next = 0x02,
    Cancel = 0x04,
    Finish = 0x08,
    Help = 0x10,
    SaveTemplate = 0x20,
    Template = SaveTemplate,
    All = Back | Next | Cancel | Finish | Help | SaveTemplate
  }
}
