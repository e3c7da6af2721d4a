/*
 * Groups schema comparison settings into comparison and synchronization option groups, allows
 * further groups to be registered, and can be cloned.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface ISchemaComparisonOptions : IOptionGroup, System.ICloneable
    {
        IOptionGroup ComparisonOptions { get; }
        IOptionGroup SynchronizationOptions { get; }
        void RegisterOptionGroup(IOptionGroup options);
    }
}
