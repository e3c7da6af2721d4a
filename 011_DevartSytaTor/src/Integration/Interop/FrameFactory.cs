/*
 * Creates the integration objects a host asks for by class ID, and gives some of them shared
 * access to the development environment's automation object. A requested CLSID is compared with
 * the Guid attribute of each known view or explorer class, so a class and its Guid attribute must
 * change together. An unmatched ID yields null. The DTE2 arrives either through the constructor or
 * later through SetDte. The service lookups read it at call time, so it must be set before any
 * created object asks for a service.
 */
namespace Devart.SytaTor.Integration.Interop
{
    using EnvDTE80;
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.TextManager.Interop;

    [ComVisible(true)]
    public class FrameFactory : Interfaces.IWindowFrameFactory
    {
        public DTE2 Dte { get; private set; }

        /// <summary>
        /// Lets the object be created without arguments, in which case Dte stays null until SetDte
        /// is called.
        /// </summary>
        public FrameFactory()
        {
        }

        public FrameFactory(DTE2 dte)
        {
            this.Dte = dte;
        }

        public void SetDte(DTE2 dte)
        {
            this.Dte = dte;
        }

        /// <summary>
        /// Both lookups pass whatever Dte holds at the moment of the call to DteServicesUtil. The
        /// SSDT views, the object explorer wrappers and TextEditorView reach services through these
        /// methods.
        /// </summary>
        public object GetDteService<T>()
        {
            return DteServicesUtil.GetService<T>(Dte);
        }

        public object GetDteService(Guid guid)
        {
            return DteServicesUtil.GetService(Dte, guid);
        }

        public Interfaces.IWindowFrameView CreateWindowFrameView(Guid clsid)
        {
            // typeof(X).GUID yields the value of X's Guid attribute, so each branch matches
            // exactly one class.
            if (clsid == typeof(SsmsWindowFrameView).GUID)
            {
                var value = new SsmsWindowFrameView();
                return value;
            }
            if (clsid == typeof(SsmsCeWindowFrameView).GUID)
            {
                var value = new SsmsCeWindowFrameView();
                return value;
            }
            if (clsid == typeof(VsWindowFrameView).GUID)
            {
                var value = new VsWindowFrameView(); 
                return value;
            }
            // Unlike the three views above, the SSDT views receive this factory, so they depend on
            // Dte being set.
            if (clsid == typeof(SsdtWindowFrameView).GUID)
            {
                return new SsdtWindowFrameView(this); 
            }
            if (clsid == typeof(SsdtDesignerWindowFrameView).GUID)
            {
                return new SsdtDesignerWindowFrameView(this);
            }

            return null;
        }

        public Interfaces.INavigableObjectExplorer CreateObjectExplorer(Guid clsid)
        {
            if (clsid == typeof(SsmsObjectExplorerWrapper).GUID)
            {
                return new SsmsObjectExplorerWrapper(this);
            }
            if (clsid == typeof(VsObjectExplorerWrapper).GUID)
            {
                return new VsObjectExplorerWrapper(this);
            }

            return null;
        }

        public Interfaces.ITextEditorView CreateEditorView(Microsoft.VisualStudio.TextManager.Interop.IVsTextView vsTextView)
        {
            // Every text view gets a new wrapper bound to this factory; nothing is cached.
            return new TextEditorView(vsTextView, this);
        }
    }
}
