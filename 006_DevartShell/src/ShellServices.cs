/*
 * Declares the contracts of the shell services, the skin color keys, a product info holder, the
 * shared UI fonts and an exception for messages shown to users.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Devart.Shell {
  /// <summary>
  /// Default numbering from 0; the default visual style service maps TextColor, BannerText and any
  /// value it does not list to WindowText.
  /// </summary>
  public enum SkinColors {
    Layout1,
    Layout2,
    Layout4,
    Border,
    Text,
    TextColor,
    Banner,
    BannerText,
    GridBackColor
  }

  public interface IVisualStyleService {
    event EventHandler StyleChanged;
    Color GetColor(SkinColors color);
  }

  public interface IStandaloneWindow : IWindow {
    /// <summary>
    /// The window service listens to this event to remove the window from its list.
    /// </summary>
    event EventHandler Closed;
  }

  public interface IWindowService {
    IWin32Window DialogOwner { get; }
    void RegisterWindow(IStandaloneWindow window);
  }

  public interface IMessageService {
    void ShowWarning(IWin32Window owner, string text);
  }

  public interface IFileChangeService {
    bool EnableRaisingEvents { get; set; }
  }

  public interface IOutputService {
    IWindow Window { get; }
    void SetScroll(string paneName, bool scroll);
  }

  public interface IWaitService {
    void Start();
    void Stop();
  }

  public interface IShellService {
    CultureInfo LocaleInfo { get; }
    ProductInfo ProductInfo { get; }
  }

  /// <summary>
  /// Icon is its only member; the default shell service creates one instance and returns that same
  /// object on every call.
  /// </summary>
  public class ProductInfo : IProductInfo {
    public Icon Icon { get; set; }
  }

  public static class VisualStyleConstants {
    /// <summary>
    /// Both fonts are created once, on first use of the class, and shared by every caller; the bold
    /// one is a new Font built from the message box font.
    /// </summary>
    public static readonly Font FontUI = SystemFonts.MessageBoxFont;
    public static readonly Font FontUIBold = new Font(FontUI, FontStyle.Bold);
  }

  /// <summary>
  /// An error whose message is meant for the user as it is.
  /// </summary>
  [Serializable]
  public class MessageException : Exception {
    public MessageException(string message)
      : base(message) {
    }

    public MessageException(string message, Exception innerException)
      : base(message, innerException) {
    }
  }
}
