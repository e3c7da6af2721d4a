using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a connection object path builder.</summary>
	public interface IDbObjectPathBuilder
	{
		/// <summary>Builds a path for a connection object.</summary>
		/// <param name="dbObject">Object to build path for.</param>
		/// <returns>Path for the specified connection object.</returns>
		NavigationPath BuildPath(IDbObject dbObject);
	}
}
