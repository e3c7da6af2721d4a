/*
 * Holds one shortcut context name, the same string ProfilerCommandContexts uses.
 */
namespace Devart.SytaTor.SqlServer.Trace
{
	public static class ProfilerShortcutContexts
	{
		public const string SqlServerProfilerTracer = "SqlServerProfilerTracer";
	}

}
