using System;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio
{
    /// <summary>
    /// Thin HRESULT helpers: any non-negative value counts as success, so S_FALSE (1) and other
    /// positive codes pass through untouched.
    /// </summary>
    internal static class ErrorHandler
    {
		private const int S_OK = 0;

        /// Determines whether the specified HRESULT indicates success.
        public static bool Succeeded(int hr)
        { return hr >= S_OK; }

        /// Determines if a code <paramref name="hr"/> represents failure.
        public static bool Failed(int hr)
        { return hr < S_OK; }

        /// Throws an exception for a failed HRESULT.
        public static int ThrowOnFailure(int hr)
        {
			// Passes a null array, so every failure code throws.
			return ThrowOnFailure(hr, null);
        }

        /// Throw an exception for a failed HRESULT, with the exception of a specific set of known success codes.
        public static int ThrowOnFailure(int hr, params int[] expectedHRFailure)
        {
            if (Failed(hr))
            {
                // the failure code may be one we expect
                // if so, just pass that failure code up without throwing an exception
                if ((expectedHRFailure != null) && (Array.IndexOf(expectedHRFailure, hr) >= 0))
                    return hr;

                // Throw an error since that failure code was not one of the ones we expected
                Marshal.ThrowExceptionForHR(hr);
            }
            // Returns the original code on success or an expected failure, so callers can still
            // tell S_OK from other success codes.
            return hr;
        }
	}
}
