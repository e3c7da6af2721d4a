/*
 * Declares a pair of command hooks, each taking a command, a by-reference status and an instance,
 * and returning a flag.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IProjectItemEditor
    {
        bool RefreshUpdate(ICommand command, ref CommandStatus status, Object instance);

        bool RefreshInvoke(ICommand command, ref CommandStatus status, Object instance);
    }
}
