/*
 * Declares a provider that creates an error marker from an IError.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
	public interface IErrorMarkerProvider
	{
		void CreateErrorMarker(IError error);
	}
}
