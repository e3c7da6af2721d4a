/*
 * Declares metadata taken from a version control snapshot: repository info, revision, local
 * folder, the file path in version control, and a category id.
 */
using System;
using Devart.SytaTor.VersionControl;

namespace Devart.SytaTor
{
    public interface IVersionedSnapshotMetadataProvider : IMetadataProvider
    {
        IRepositoryInfo RepositoryInfo { get; set; }
        string RevisionId { get;set;}
        string LocalFolderPath { get; }
        string FileInVersionControlPath { get; set; }
        Guid CategoryId { get; }
    }
}
