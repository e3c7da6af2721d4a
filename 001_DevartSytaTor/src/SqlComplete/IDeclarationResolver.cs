/*
 * Resolves a declaration, with a map of default owner names, or a reference, each with a force
 * flag and an incompletes storage, returning a boolean.
 */
using Devart.SytaTor.DeclarationRepository;

namespace Devart.SytaTor.SqlComplete
{
  public interface IDeclarationResolver
  {
    bool Resolve(IDeclaration declaration, IDefaultNameMap defaultOwners, bool force, IIncompletesStorage loader);
    bool Resolve(IReference reference, bool force, IIncompletesStorage loader);
  }
}
