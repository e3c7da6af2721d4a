using System;
using System.Runtime.InteropServices;
using EnvDTE;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Provide support for projects created in MS SQL Server Data Tools
    /// </summary>
    [Guid("57534DB1-4D33-401E-90D1-1787B254987A")]
    public interface ISSDTProjectSupport
    {
        /// <summary>
        /// Indexed by the native EnvDTE project and returns its wrapper.
        /// </summary>
        ISSDTProject this[Project native] { get; }
    }
}
