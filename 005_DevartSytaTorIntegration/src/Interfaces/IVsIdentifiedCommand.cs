using System;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Alow identified command
    /// </summary>
    [ComVisible(true)]
    public interface IVsIdentifiedCommand : IVsCommand
    {
        /// <summary>
        /// Guid of group
        /// </summary>
        Guid CommandGroup { get; }

        /// <summary>
        /// Id of command
        /// </summary>
        uint CommandId { get; }
    }
}
