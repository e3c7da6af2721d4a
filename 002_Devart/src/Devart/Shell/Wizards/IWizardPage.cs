namespace Devart.Shell.Wizards
{
  /// <summary>
  /// Represents a wizard page.
  /// </summary>
  public interface IWizardPage
  {
    string Caption { get; }

    string Description { get; }

    string HelpKeyword { get; }

    void LoadState();

    void SaveState();
  }
}
