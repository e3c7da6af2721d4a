using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represent a project configuration that contains information about connection and database objects.</summary>
	public interface IDbProjectConfiguration: IProjectConfiguration, IPropertyProvider
  {
    /// <summary>
    /// Gets or sets the configuration connection; changes raise ConnectionChanged.
    /// </summary>
    IDataConnection Connection { get; set; }

    /// <summary>
    /// Gets project items marked as favorites.
    /// </summary>
    IList<IProjectItem> FavoriteObjects { get; }
    

    /// <summary>
    /// Occurs when the configuration connection changes.
    /// </summary>
    event ConnectionEventHandler ConnectionChanged;
  }
}
