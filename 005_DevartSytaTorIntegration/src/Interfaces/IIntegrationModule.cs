using System.Reflection;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Interface for module, that work with SSMS
    /// </summary>
    [ComVisible(true)]
    [Obfuscation(Exclude = true)]
    [Guid("84805957-76CF-49ED-A3B6-E5250978A55C")]
    public interface IIntegrationModule
    {
        /// <summary>
        /// Id, Name and Description identify the module to the host.
        /// </summary>
        string Id { get; }

        string Name { get; }

        string Description { get; }

        /// <summary>
        /// Path to the satellite resource assembly; the name is kept as spelled because
        /// implementers rely on it.
        /// </summary>
        string SatteliteDllPath { get; }

        /// <summary>
        /// Event where should be initializated all resources e.g. Windows, Controllers etc... 
        /// </summary>
        void Startup(IIntegratedServiceProvider serviceProvider);

        /// <summary>
        /// Event raise when all modules are initialized.
        /// </summary>
        void FinishStartup();

        /// <summary>
        /// Event raise when idte is shutting down application  and dispose everything.
        /// </summary>
        void BeginClose();

        /// <summary>
        /// A closing method which releases all acquired resources. 
        /// </summary>
        void Close();

        /// <summary>
        /// Enumerates known commands for <see cref="IIntegrationModule"/> object.
        /// and notify it to SSMS Tools
        /// </summary>
        bool IsSupportedCommand(IVsCommand command);
          
        /// <summary>
        /// Execute the command passed as parameter.
        /// </summary>
        void InvokeCommand(IVsCommand command);

        /// <summary>
        /// Update the specific command's display text.
        /// This can should only be used if the command allows for dynamic name/index.
        /// Invokes when null command passed into method
        /// </summary>
        void UpdateCommand(IVsCommand command, ref IntegrationCommandStatus status, ref string text);

    }
}
