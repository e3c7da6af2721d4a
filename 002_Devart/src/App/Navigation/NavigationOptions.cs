using System;

namespace App.Navigation
{
    /// <summary>
    /// Flags enum, so values can be combined with bitwise OR.
    /// </summary>
    [Flags]
    internal enum NavigationOptions
    {
        Restart = 0x00000010
    }
}
