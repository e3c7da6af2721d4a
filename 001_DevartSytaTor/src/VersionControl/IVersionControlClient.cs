/*
 * Declares a disposable client for one repository with connect and disconnect, a state, local
 * repository setup, folder and file listing, download, history, check-out, check-in, revert, file
 * text by revision, cancel and changeset description.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor.VersionControl
{
  public interface IVersionControlClient : IDisposable
  {
    IRepositoryInfo RepositoryInfo { get; }

    ClientState State { get; }

    void Connect();
    
    void Disconnect();

    void InitializeLocalRepository();

    /// <summary>
    /// revisionId and fileNames default to null, so a call may give only the destination path.
    /// </summary>
    void DownloadFiles(string destinationPath, string revisionId = null, IEnumerable<string> fileNames = null);

    string[] GetSubfolders(string path);

    string[] GetFileNames(string path = null, string revisionId = null);

    void CreateFolder(string path, string name, string comment = "");

    IRevision[] GetHistory(string fileName = null);

    /// <summary>
    /// Both arguments are optional and default to null; the result is a string array.
    /// </summary>
    string[] CheckOut(string fileName = null, IRevision revision = null);

    /// <summary>
    /// Takes the same IRevisionItem list type that IRevision.Changeset exposes.
    /// </summary>
    void CheckIn(IList<IRevisionItem> changeset, string comment);

    void Revert(IEnumerable<string> filesToRevert = null);

    string GetFileText(string path, string revisionId = null);

    void Cancel();

    void DescribeChangeset(IRevision revision);
  }
}
