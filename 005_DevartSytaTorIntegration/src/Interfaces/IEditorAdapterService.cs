using Microsoft.VisualStudio.TextManager.Interop;
using System.Windows;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Can get <see cref="FrameworkElement"/> (IwpfTextView) from <see cref="IVsTextView"/> 
    /// </summary>
    /// <remarks>
    /// See more in <c>IVsEditorAdaptersFactoryService</c>
    /// </remarks>
    public interface IEditorAdapterService
    {
        /// <summary>
        /// Bridges the native text view to the WPF element that hosts it, so WPF adornments can be
        /// placed.
        /// </summary>
        FrameworkElement GetHostElement(IVsTextView view);
    }
}
