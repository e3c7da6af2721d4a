/*
 * Default implementations of the shell service contracts. Skin colors come from the system colors,
 * and a change event is raised when the user changes color preferences. The window service keeps
 * open standalone windows until each one closes, and the wait service counts nested waits so the
 * cursor changes only at the outer ends. The classes share no state; the dialog owner is read from
 * ServiceManager each time it is asked for.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Devart.Shell {
  /// <summary>
  /// Takes the skin colors from the system colors and reports their changes.
  /// </summary>
  public class VisualStyleService : IVisualStyleService {
    public event EventHandler StyleChanged;

    public VisualStyleService() {
      // Subscribes to the system-wide preference notification; the handler passes on only color
      // changes.
      SystemEvents.UserPreferenceChanged += SystemEvents_UserPreferenceChanged;
    }

    /// <summary>
    /// A value without its own case, such as TextColor or BannerText, falls to the default and gets
    /// WindowText.
    /// </summary>
    public Color GetColor(SkinColors color) {
      switch (color) {
        case SkinColors.Layout1:
          return SystemColors.Control;
        case SkinColors.Layout2:
          return SystemColors.HighlightText;
        case SkinColors.Layout4:
          return SystemColors.Highlight;
        case SkinColors.Border:
          return SystemColors.ControlDark;
        case SkinColors.Text:
          return SystemColors.ControlText;
        case SkinColors.Banner:
        case SkinColors.GridBackColor:
          return SystemColors.Window;
        default:
          return SystemColors.WindowText;
      }
    }

    private void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e) {
      // Other preference categories are ignored, and with no subscriber nothing is raised.
      if (e.Category == UserPreferenceCategory.Color && StyleChanged != null)
        StyleChanged(this, EventArgs.Empty);
    }
  }

  /// <summary>
  /// Keeps the standalone windows that are open.
  /// </summary>
  public class WindowService : IWindowService {
    private readonly List<IStandaloneWindow> windows = new List<IStandaloneWindow>();

    public IWin32Window DialogOwner {
      get { return ServiceManager.MainWindow; }
    }

    public void RegisterWindow(IStandaloneWindow window) {
      windows.Add(window);
      // The Closed subscription is what later removes the window. Registering one window twice
      // adds two entries and two subscriptions, and each handler run removes one of each.
      window.Closed += window_Closed;
    }

    private void window_Closed(object sender, EventArgs e) {
      IStandaloneWindow window = (IStandaloneWindow)sender;
      // Unsubscribing before removal means neither the list nor the window's event keeps a
      // reference once the window has closed.
      window.Closed -= window_Closed;
      windows.Remove(window);
    }
  }

  public class MessageService : IMessageService {
    public void ShowWarning(IWin32Window owner, string text) {
      MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
  }

  public class FileChangeService : IFileChangeService {
    private bool enableRaisingEvents = true;

    public bool EnableRaisingEvents {
      get { return enableRaisingEvents; }
      set { enableRaisingEvents = value; }
    }
  }

  /// <summary>
  /// Shows the wait cursor from the first Start to the matching last Stop.
  /// </summary>
  public class WaitService : IWaitService {
    private int count;

    public void Start() {
      // Post-increment: only the call that takes the count from 0 to 1 sets the wait cursor, so
      // nested Start calls need as many Stop calls.
      if (count++ == 0)
        Cursor.Current = Cursors.WaitCursor;
    }

    public void Stop() {
      // A Stop with no pending Start leaves the count at zero instead of going negative; the
      // cursor resets only when the last Stop brings the count to 0.
      if (count > 0 && --count == 0)
        Cursor.Current = Cursors.Default;
    }
  }

  public class ShellService : IShellService {
    private readonly ProductInfo productInfo = new ProductInfo();

    public CultureInfo LocaleInfo {
      get { return CultureInfo.CurrentUICulture; }
    }

    public ProductInfo ProductInfo {
      get { return productInfo; }
    }
  }
}
