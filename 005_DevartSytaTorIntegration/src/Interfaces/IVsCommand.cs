using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Command passed between the host and an integration module
    /// </summary>
    [ComVisible(true)]
    public interface IVsCommand
    {
    }
}
