using System;

namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Represents a wizard as seen by its pages.
  /// </summary>
  public interface IWizard : IPropertyProvider
  {
    /// <summary>
    /// Occurs when the wizard reports the progress of its execution.
    /// </summary>
    event EventHandler<WizardProgressEventArgs> Progress;

    /// <summary>
    /// Gets the result of the wizard.
    /// </summary>
    WizardResult Result { get; }

    /// <summary>
    /// Sets the state of the wizard buttons.
    /// </summary>
    void SetButtonsState(WizardButtons buttons, bool enabled);
  }
}
