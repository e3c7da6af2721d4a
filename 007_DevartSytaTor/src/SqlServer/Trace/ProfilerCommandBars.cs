/*
 * Holds the profiler toolbar name as a compile-time constant.
 */
namespace Devart.SytaTor.SqlServer.Trace
{
	public static class ProfilerCommandBars
	{
		public const string ToolbarProfiler = "Profiler";
	}

}
