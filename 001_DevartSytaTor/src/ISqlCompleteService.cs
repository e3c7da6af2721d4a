using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Devart.Shell;
using Devart.SytaTor.SqlComplete;

namespace Devart.SytaTor
{
    /// <summary>
    /// Defines the methods and flags used by the SQL Complete to track the position of the cursor on the current SQL document.
    /// </summary>
    [Guid("2AF0D7FB-397E-43FC-A70D-22ECD849E21A")]
    public interface ISqlCompleteService : IService, ICommandTarget
    {
        bool Enabled { set; get; }
        /// <summary>
        /// Each host is registered together with its environment descriptor; GetActiveHost returns
        /// that same descriptor through its out parameter.
        /// </summary>
        void AddSqlCompleteHost(ISqlCompleteWindowHost host, ISqlCompleteEnvironmentDescriptor environment);
        void LoadBuiltInDeclarations(IIocContainer container);
        /// <summary>
        /// A host should be removed when its window closes so that the service stops tracking it.
        /// </summary>
        void RemoveSqlCompleteHost(ISqlCompleteWindowHost host);
        ISqlCompleteWindowHost GetActiveHost(out ISqlCompleteEnvironmentDescriptor environment);
        event EventHandler EnabledChanged;
    }
}
