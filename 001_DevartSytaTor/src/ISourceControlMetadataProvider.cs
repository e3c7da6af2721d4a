/*
 * Extends a script folder metadata provider with repository info, a revision id and a settable
 * server version string.
 */
using Devart.SytaTor.VersionControl;

namespace Devart.SytaTor
{
    public interface ISourceControlMetadataProvider : IScriptFolderMetadataProvider, IMetadataProvider
    {
        IRepositoryInfo RepositoryInfo { get;set; }
        string RevisionId { get;set;}
        string ServerVersion { get; set; }
    }
}
