/*
 * Declares a mapper that loads object model lists from a properties cache under repository
 * options, loads further models from a list of load-up requests, and saves models.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor.Repository
{
  public interface IObjectMapper
  {
    /// <summary>
    /// The progress argument defaults to null, so callers may load without passing a progress
    /// object.
    /// </summary>
    IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options, IProgress progress = null);
    
    IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options, IProgress progress = null);

    /// <summary>
    /// modifiedObjects defaults to null, so a call may pass only the original list.
    /// </summary>
    void Save(IList<IDbObjectModel> originalObjects, IList<IDbObjectModel> modifiedObjects = null);
  }
}
