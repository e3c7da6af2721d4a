using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.SytaTor.SqlComplete
{
  /// <summary>
  /// Flags enum: members are meant to be combined bitwise and tested with HasFlag.
  /// </summary>
  [Flags]
  public enum WindowShowMode
  {
    Normal = 0,

    // Only one instance from specified controller can exists. (used by MemberList and SmartTag )
    Single = 1,

    // Controll does not arranges control (used by MemberList, errors window)
    NotArranged = 2,

    // Window is always on top (used by parameter info window, errors window) 
    TopMost = 4
  }

  /// <summary>
  /// Completion popup window shown at a point with an owner window.
  /// </summary>
  public interface ISqlCompleteWindow : IWin32Window, IDisposable
  {
    /// <summary>
    /// ShowMode settings tell the controller how to place and stack the window.
    /// </summary>
    WindowShowMode ShowMode { get; set; }

    void Hide();
    void Show(IWin32Window owner, Point position);
  }
}
