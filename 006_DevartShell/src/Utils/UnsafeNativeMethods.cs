using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Devart.Common {
  public static class UnsafeNativeMethods {
    private const int SW_HIDE = 0;
    private const int SW_MAXIMIZE = 3;
    private const int SW_MINIMIZE = 6;

    [DllImport("user32.dll", EntryPoint = "ShowWindow")]
    private static extern bool NativeShowWindow(IntPtr hWnd, int nCmdShow);

    /// <summary>
    /// user32's ShowWindow on Windows; elsewhere the same command is applied to the form that owns the handle.
    /// </summary>
    public static bool ShowWindow(IntPtr hWnd, int nCmdShow) {
      if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        return NativeShowWindow(hWnd, nCmdShow);

      Form form = Control.FromHandle(hWnd) as Form;
      if (form == null)
        return false;
      bool wasVisible = form.Visible;
      if (nCmdShow == SW_HIDE)
        form.Hide();
      else if (nCmdShow == SW_MINIMIZE)
        form.WindowState = FormWindowState.Minimized;
      else if (nCmdShow == SW_MAXIMIZE)
        form.WindowState = FormWindowState.Maximized;
      else
        form.WindowState = FormWindowState.Normal;
      return wasVisible;
    }
  }
}
