/*
 * Extends CommonCommandCategories with three category names; the ServerEventProfiler value also
 * appears in CommandGroups.
 */
namespace Devart.SytaTor
{
	public class CommandCategories: CommonCommandCategories
	{
		public const string ProfilerCost = "ProfilerCost";

		public const string ProfilerLineWidth = "ProfilerLineWidth";

		public const string ServerEventProfiler = "ServerEventProfiler";
	}
}
