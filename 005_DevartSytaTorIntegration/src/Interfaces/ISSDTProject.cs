/*
 * Wraps a native project: exposes its moniker and server information, parses the whole project or
 * a single item, and raises Renamed with a string payload.
 */
using System;
using Devart.Shell;
using EnvDTE;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Visual Studio native project wrapper
    /// </summary>
    public interface ISSDTProject
    {
        string Moniker { get; }
        
        IServerInformation Information { get; }
        
        ISyntaxTargetProvider GetTargetProvider(string itemMoniker);
        
        void Parse();
        
        void Parse(ProjectItem item);
        
        event EventHandler<Devart.Shell.EventArgs<string>> Renamed;
    }
}
