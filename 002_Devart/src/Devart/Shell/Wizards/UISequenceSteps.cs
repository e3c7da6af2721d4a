using System;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Specifies the position of a page in the wizard sequence.
  /// </summary>
  [Flags]
  public enum UISequenceSteps
  {
    None = 0,
    Custom = 0x01,
    Last = 0x02,
    Finish = 0x04,
    Completed = 0x08,
    Continue = 0x10,
    DoPerform = 0x20,
    Restart = 0x40
  }
}
