using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Alow named command
    /// </summary>
    [ComVisible(true)]
    public interface IVsNamedCommand : IVsCommand
    {
        /// <summary>
        /// Group name of command
        /// </summary>
        string CommandGroup { get; }

        /// <summary>
        /// Name of command
        /// </summary>
        string CommandName { get; }
    }
}
