/*
 * An async operation that exposes the source and the code editor it works on.
 */
using Devart.Shell;

namespace Devart.SytaTor.SqlComplete
{
  public interface IActualTreeOperation : IAsyncOperation
  {
    IDbSource Source { get; }
    
    ICodeEditor Editor { get; }
  }
}
