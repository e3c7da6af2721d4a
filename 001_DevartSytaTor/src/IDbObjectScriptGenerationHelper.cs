using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents an object that provides additional options for scripting database objects.</summary>
	public interface IDbObjectScriptGenerationHelper
    {
        #region Methods
        /// <summary>Creates schema comparison options with default values.</summary>
        /// <returns>Schema comparison options.</returns>
        ISchemaComparisonOptions CreateMinimalSynchronizationOptions();

        /// <summary>Updates data synchronization options.</summary>
        /// <param name="options">Synchronization options.</param>
        void TuneSynchronizationOptions(IOptionGroup options);

        #endregion
    }
}
