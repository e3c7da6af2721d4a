/*
 * Contracts for property access by name, window activation, and a text position given by its start
 * offset.
 */
namespace Devart.Shell {
  public interface IPropertyProvider {
    bool IsPropertySupported(string propertyName);
    object GetProperty(string propertyName);
    void SetProperty(string propertyName, object value);
  }

  public interface IWindow {
    void Activate();
  }

  public interface ITextAddress {
    int StartOffset { get; }
  }
}
