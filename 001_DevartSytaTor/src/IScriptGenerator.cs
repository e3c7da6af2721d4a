/*
 * Declares a generator that produces script text for the given server information.
 */
namespace Devart.SytaTor
{
    public interface IScriptGenerator
    {
        string Generate(IServerInformation serverInfo);
    }
}
