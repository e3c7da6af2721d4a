using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a connection object explorer that is used to navigate and manage connection objects.</summary>
	/// <remarks>In Microsoft Visual Studio 2008 environment: deprecated.</remarks>
	public interface IExplorerService
  {
    /// <summary>
    /// Gets or sets the active connection; changes raise CurrentConnectionChanged.
    /// </summary>
    IDataConnection CurrentConnection { get; set; }

    /// <summary>
    /// Gets the hierarchy window and tool window hosting the explorer.
    /// </summary>
    IHierarchyWindow HierarchyWindow { get; }

    IWindow Window { get; }


		/// <summary>Refreshes an explorer project item.</summary>
		/// <param name="connectionSupport">Connection support.</param>
		/// <param name="paths">Collection of database objects full names.</param>
		/// <remarks>In Microsoft Visual Studio 2008 environment: deprecated.</remarks>
		void RefreshNodes(IDataConnectionSupport connectionSupport, IEnumerable<string> paths);


		/// <summary>
		/// Occurs when a data object is created in the explorer.
		/// </summary>
		event DataObjectCreatedEventHandler DataObjectCreated;
    event ConnectionEventHandler CurrentConnectionChanged;
  }
}
