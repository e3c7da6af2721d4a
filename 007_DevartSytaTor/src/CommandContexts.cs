/*
 * Adds one context name whose value is "SqlDatabaseDiagram", not the field name.
 */
namespace Devart.SytaTor
{
	public class CommandContexts: CommonCommandContexts
	{
		public const string SqlDbDiagram = "SqlDatabaseDiagram";
	}
}
