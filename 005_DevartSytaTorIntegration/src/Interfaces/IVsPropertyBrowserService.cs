/*
 * Extends the property browser service so it can update the selection shown for a given window
 * frame.
 */
using Devart.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System.Collections;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IVsPropertyBrowserService : IPropertyBrowserService
    {
        void UpdateSelectionContainer(
          IVsWindowFrame windowFrame,
          ICollection selectedObjects);
    }
}
