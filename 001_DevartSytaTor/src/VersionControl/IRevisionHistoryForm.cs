/*
 * A disposable form, initialized with a repository and a provider id, that exposes the selected
 * revision.
 */
using System;

namespace Devart.SytaTor.VersionControl
{
  public interface IRevisionHistoryForm : IDisposable
  {
    void Initialize(IRepositoryInfo repositoryInfo, string providerId);

    IRevision SelectedRevision { get; }
  }
}
