/*
 * Declares a disposable repository of object models with a replaceable mapper, members by parent
 * and type, lookup by uid, root objects, filling, load-up, reference resolution and updates, most
 * offered in blocking and Task-returning forms.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Devart.SytaTor.Repository
{
  public interface IObjectRepository : System.IDisposable
  {
    /// <summary>
    /// Settable, so the mapper behind the repository can be swapped after construction.
    /// </summary>
    IObjectMapper Mapper { get; set; }

    IList<IDbObjectModel> GetMembers(IDbObjectReference parent, DbObjectType memberTypes);

    Task<IList<IDbObjectModel>> GetMembersAsync(IDbObjectReference parent, DbObjectType memberTypes);

    IDbObjectModel GetObject(string uid);

    IList<IDbObjectModel> GetRootObjects(DbObjectType type);

    void Fill(IProgress progress = null);

    Task FillAsync(IProgress progress = null);

    /// <summary>
    /// Unlike LoadUpAsync, the blocking LoadUp takes no progress argument.
    /// </summary>
    void LoadUp(IList<ModelLoadUpInfo> info);

    Task LoadUpAsync(IList<ModelLoadUpInfo> info, IProgress progress = null);

    IDbObjectModel Resolve(IDbObjectReference reference);

    /// <summary>
    /// The result lists the updated, created and deleted models separately.
    /// </summary>
    IUpdateResult Update(IDbObjectModel model);

    Task<IUpdateResult> UpdateAsync(IDbObjectModel model);
  }
}
