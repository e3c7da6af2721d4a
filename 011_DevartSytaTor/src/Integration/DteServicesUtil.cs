/*
 * Fetches a Visual Studio service from the automation object through the OLE service provider
 * interface and returns it as a managed object, or null.
 */
using System;
using System.Runtime.InteropServices;
using EnvDTE;
using EnvDTE80;
using IServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;
using Microsoft.VisualStudio;

namespace Devart.SytaTor.Integration
{
    static class DteServicesUtil
    {
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        public static object GetService(DTE2 dte, Guid guid)
        {
            var provider = (IServiceProvider)dte;
            object retVal = null;
            if (provider != null)
            {
                IntPtr ptr = IntPtr.Zero;
                Guid iid = IID_IUnknown;
                // Asks for the IUnknown interface; a failing HRESULT or a zero pointer yields
                // null. The raw reference is released in finally because the managed wrapper holds
                // its own reference.
                if (ErrorHandler.Succeeded(provider.QueryService(ref guid,
                    ref iid, out ptr)) && ptr != IntPtr.Zero)
                {
                    try 
                    {
                        retVal = Marshal.GetObjectForIUnknown(ptr);
                    }
                    finally
                    {
                        Marshal.Release(ptr);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Looks the service up by the GUID of T, which comes from the type's Guid attribute.
        /// </summary>
        public static object GetService<T>(DTE2 dte)
        {
            return GetService(dte, typeof(T).GUID);
        }
    }
}
