/*
 * Extends an asynchronous SQL operation with an output level and a flag for showing error
 * messages.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface ISqlExecutor : IAsyncSqlOperation
    {
        OutputLevel OutputLevel { set; get; }
        bool ShowErrorMessages { set; get; }
    }
}
