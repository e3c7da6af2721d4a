/*
 * Extends CommonCommandGroups with four group names, each value spelling its field name; two of
 * these values reappear in CommandBars and CommandCategories.
 */
namespace Devart.SytaTor
{
	public class CommandGroups: CommonCommandGroups
	{
		public const string SqlDatabaseCompare = "SqlDatabaseCompare";

		public const string SqlDatabaseDiagram = "SqlDatabaseDiagram";

		public const string ServerEventProfiler = "ServerEventProfiler";

		public const string SqlCompleteSqlServer = "SqlCompleteSqlServer";
	}
}
