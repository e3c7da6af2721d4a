/*
 * Holds one command context name, the same string as ProfilerShortcutContexts declares separately.
 */
namespace Devart.SytaTor.SqlServer.Trace
{
	public static class ProfilerCommandContexts
	{
		public const string SqlServerProfilerTracer = "SqlServerProfilerTracer";
	}

}
