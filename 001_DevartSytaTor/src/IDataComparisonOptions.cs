/*
 * Data comparison options: a cloneable option group with separate comparison and synchronization
 * groups that also accepts further groups through registration.
 */
using System;

using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDataComparisonOptions : IOptionGroup, ICloneable
    {
        IOptionGroup ComparisonOptions { get; }
        IOptionGroup SynchronizationOptions { get; }
        void RegisterOptionGroup(IOptionGroup options);
    }
}
