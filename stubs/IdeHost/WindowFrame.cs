// Stand-in for a document window frame of the host (IVsWindowFrame) holding a query editor.
using System;
using Microsoft.VisualStudio.Shell.Interop;

namespace IdeHost
{
    public class WindowFrame : IVsWindowFrame
    {
        private const int DISP_E_MEMBERNOTFOUND = unchecked((int)0x80020003);

        private readonly object docView;
        private readonly object hierarchy;

        public WindowFrame(object docView, object hierarchy = null)
        {
            this.docView = docView;
            this.hierarchy = hierarchy;
        }

        /// <summary>
        /// In this stub these frame methods throw NotImplementedException, unlike the real
        /// IVsWindowFrame, which returns HRESULTs.
        /// </summary>
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.Show() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.Hide() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.IsVisible() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.ShowNoActivate() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.CloseFrame(uint grfSaveOptions) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.SetFramePos(global::Microsoft.VisualStudio.Shell.Interop.VSSETFRAMEPOS dwSFP, ref global::System.Guid rguidRelativeTo, int x, int y, int cx, int cy) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.GetFramePos(global::Microsoft.VisualStudio.Shell.Interop.VSSETFRAMEPOS[] pdwSFP, out global::System.Guid pguidRelativeTo, out int px, out int py, out int pcx, out int pcy) { throw new NotImplementedException(); }
        /// <summary>
        /// Only the DocView and Hierarchy property ids are answered here. Any other id gives null
        /// and DISP_E_MEMBERNOTFOUND, unlike the real frame, which answers many more ids.
        /// </summary>
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.GetProperty(int propid, out object pvar) {
                switch ((__VSFPROPID)propid)
                {
                    case __VSFPROPID.VSFPROPID_DocView:
                        pvar = docView;
                        return 0;
                    case __VSFPROPID.VSFPROPID_Hierarchy:
                        pvar = hierarchy;
                        return 0;
                }
                pvar = null;
                return DISP_E_MEMBERNOTFOUND;
            }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.SetProperty(int propid, object var) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.GetGuidProperty(int propid, out global::System.Guid pguid) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.SetGuidProperty(int propid, ref global::System.Guid rguid) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.QueryViewInterface(ref global::System.Guid riid, out global::System.IntPtr ppv) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.Shell.Interop.IVsWindowFrame.IsOnScreen(out int pfOnScreen) { throw new NotImplementedException(); }
    }
}
