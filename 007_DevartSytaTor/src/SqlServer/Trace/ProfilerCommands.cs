/*
 * Names the six profiler commands as string constants, each value identical to its field name and
 * compiled into every caller.
 */
namespace Devart.SytaTor.SqlServer.Trace
{
	public static class ProfilerCommands
	{
		public const string StartTrace = "StartTrace";
		public const string StopTrace = "StopTrace";
		public const string ExtractEventDataTo = "ExtractEventDataTo";
		public const string ChangeTraceProperties = "ChangeTraceProperties";
		public const string ClearTraceWindow = "ClearTraceWindow";
		public const string AutoScrollWindow = "AutoScrollWindow";
	}

}
