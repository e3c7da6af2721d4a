/*
 * An async operation that can be handed the actual tree operation it receives.
 */
using Devart.Shell;

namespace Devart.SytaTor.SqlComplete
{
  public interface ITreeReceiverOperation : IAsyncOperation
  {
    void SetActualTreeOperation(IActualTreeOperation actualTreeOperation);
  }
}
