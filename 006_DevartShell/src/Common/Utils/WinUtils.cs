using System;
using System.Runtime.InteropServices;

namespace Devart.Shell.Common.Utils {
  public static class WinUtils {
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    private static extern void _fpreset();

    /// <summary>
    /// Resets the floating-point unit that native code on Windows may leave in another mode; other
    /// systems have no such code, so there is nothing to reset.
    /// </summary>
    public static void FixFPU() {
      if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        _fpreset();
    }
  }
}
