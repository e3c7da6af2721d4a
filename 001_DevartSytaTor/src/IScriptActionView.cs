/*
 * Declares how a script action is presented: as script text for given options and server, as a
 * short synopsis, or as a description.
 */
using Devart.Shell;

#pragma warning disable 1591

namespace Devart.SytaTor
{
    public interface IScriptActionView
    {
        string GetActionScript(ScriptAction action, IOptionGroup options, IServerInformation serverInformation);
        string GetActionSynopsis(ScriptAction action);
        string GetActionDescription(ScriptAction action, IOptionGroup options);
    }
}
