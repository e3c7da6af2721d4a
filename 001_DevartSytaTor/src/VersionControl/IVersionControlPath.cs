/*
 * Translates a path into a given RepositoryPathType form, splits a path into parts, and combines
 * parts into a path of a given form.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.VersionControl
{
  public interface IVersionControlPath
  {
    string TranslatePath(string path, RepositoryPathType pathType);

    IList<string> SplitPath(string path);

    string CombinePaths(IEnumerable<string> paths, RepositoryPathType pathType);
  }
}
