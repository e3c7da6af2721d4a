/*
 * Imports the user32 ShowWindow function, which shows or hides a window by its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Devart.Common {
  public static class UnsafeNativeMethods {
    [DllImport("user32.dll")]
    public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
  }
}
