using System;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Provides data for the Progress event.
  /// </summary>
  public class WizardProgressEventArgs : EventArgs
  {
    public WizardProgressEventArgs(string mainMessage, int mainPosition, string subMessage, int subPosition)
    {
      MainMessage = mainMessage;
      MainPosition = mainPosition;
      SubMessage = subMessage;
      SubPosition = subPosition;
    }

    public string MainMessage { get; private set; }

    public int MainPosition { get; private set; }

    public string SubMessage { get; private set; }

    public int SubPosition { get; private set; }
  }

  /// <summary>
  /// Provides data for the ExecutionDone event.
  /// </summary>
  public class WizardExecutionDoneEventArgs : EventArgs
  {
    public WizardExecutionDoneEventArgs(Exception exception, bool close)
    {
      Exception = exception;
      Close = close;
    }

    public Exception Exception { get; private set; }

    public bool Close { get; private set; }
  }

  /// <summary>
  /// Provides data for the ButtonsChange event.
  /// </summary>
  public class WizardButtonsChangeEventArgs : EventArgs
  {
    public WizardButtonsChangeEventArgs(WizardButtons buttons, bool enabled)
    {
      Buttons = buttons;
      Enabled = enabled;
    }

    public WizardButtons Buttons { get; private set; }

    public bool Enabled { get; private set; }
  }

  /// <summary>
  /// Provides data for a navigation request.
  /// </summary>
  public class WizardNavigationEventArgs : EventArgs
  {
    public WizardNavigationEventArgs(string pageId)
    {
      PageId = pageId;
    }

    public string PageId { get; private set; }
  }
}
