using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents DDL provider for creating database objects.</summary>
	public interface IDdlProvider
	{
		/// <summary>Generates DDL script for database object.</summary>
		/// <param name="action">Database object action to generate DDL for.</param>
		/// <param name="options">Database object DDL options.</param>
		/// <param name="serverInfo">Object representing specific server features.</param>
		/// <returns>DDL script for database object.</returns>
		string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo);
	}
}
