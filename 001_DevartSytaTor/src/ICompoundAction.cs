/*
 * A disposable action group that offers Finish and Cancel in addition to Dispose.
 */
using System;

namespace Devart.SytaTor
{
    public interface ICompoundAction : IDisposable
    {
        void Finish();
        void Cancel();
    }
}
