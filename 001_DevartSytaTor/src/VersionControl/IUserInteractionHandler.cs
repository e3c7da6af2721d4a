/*
 * Asks a question described by interaction arguments, generic over their type parameter.
 */
namespace Devart.SytaTor.VersionControl
{
  public interface IUserInteractionHandler
  {
    void Ask<T>(InteractionHandlerArgs<T> args);
  }
}
