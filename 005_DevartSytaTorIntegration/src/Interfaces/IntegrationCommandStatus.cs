using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// The status of the command.
    /// </summary>
    [ComVisible(true)]
    public enum IntegrationCommandStatus
    {
        /// <summary>
        /// Values are bit flags and may be combined, for example Supported and Enabled give 3.
        /// </summary>
        None = 0,
        Supported = 1,
        Enabled = 2,
        Latched = 4,
        /// <summary>
        /// The spelling Ninched is kept as it stands.
        /// </summary>
        Ninched = 8,
        /// <summary>
        /// The command will be process but will not be shown in the menu
        /// </summary>
        Invisible = 16
    }
}
