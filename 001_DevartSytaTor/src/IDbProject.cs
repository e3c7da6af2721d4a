using System;
using System.Runtime.InteropServices;
using Devart.SytaTor.DeclarationRepository;
using Devart.SytaTor.Repository.Obsolete;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a project that is associated with database.</summary>
	[Guid("EEA4C7AC-86B8-4178-9F31-B3961339D060")]
	public interface IDbProject : IProject, IHierarchyDropTarget, IObjectViewUpdateCallback
  {
    /// <summary>
    /// Gets or sets the connection the project works against.
    /// </summary>
    IDataConnection Connection { get; set; }

    /// <summary>
    /// Gets the declaration repository built from project files.
    /// </summary>
    IDbDeclarationRepository Repository { get; }

    /// <summary>
    /// Gets the provider of name scopes for the project.
    /// </summary>
    IProjectScopeProvider ScopeProvider { get; }


    /// <summary>Creates a folder in the project.</summary>
    /// <param name="parentItem">Parent hierarchy item.</param>
    /// <param name="name">Folder name.</param>
    /// <returns>Hierarchy item that represents a container.</returns>
    IProjectItem AddProjectFolder(IProjectItem parentItem, string name);

    /// <summary>Creates a file in the project.</summary>
    /// <param name="parentItem">Parent hierarchy item.</param>
    /// <param name="name">File name.</param>
    /// <returns>Hierarchy item that represents a file.</returns>
    IProjectItem AddProjectFile(IProjectItem parentItem, string name);

    /// <summary>Creates a database object in the project.</summary>
    /// <param name="dbObject">Database object.</param>
    void AddDbObjectLink(IDbObject dbObject);

    /// <summary>Cancels parsing of a hierarchy item.</summary>
    /// <param name="item">Hierarchy item to cancel parsing for.</param>
    void CancelParse(IProjectItem item);


    /// <summary>
    /// Raises Reparsed.
    /// </summary>
    void OnReparsed();

    /// <summary>
    /// Reparses the file with the given moniker.
    /// </summary>
    void ReparseFile(string moniker);

    /// <summary>
    /// Occurs after project files have been reparsed.
    /// </summary>
    event EventHandler Reparsed;
  }
}
