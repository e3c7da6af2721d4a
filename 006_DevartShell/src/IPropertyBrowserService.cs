namespace Devart.Shell {
  /// <summary>
  /// Property browser of the shell.
  /// </summary>
  public interface IPropertyBrowserService {
  }
}
