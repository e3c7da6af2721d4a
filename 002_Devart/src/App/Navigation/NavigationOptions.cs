/*
 * Combinable bit flags; None is zero, each other member one bit.
 */
using System;

namespace App.Navigation
{
    [Flags]
    internal enum NavigationOptions
    {
        None = 0x00000000,
        Next_Close = 0x00000001,
        Next_DoExecute = 0x00000002,
        Restart = 0x00000010
    }
}
