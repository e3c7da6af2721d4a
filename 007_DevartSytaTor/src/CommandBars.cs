/*
 * Adds one command-bar name whose value equals CommandContexts.SqlDbDiagram.
 */
namespace Devart.SytaTor
{
	public class CommandBars: CommonCommandBars
	{
		public const string SqlDatabaseDiagram = "SqlDatabaseDiagram";
	}
}
