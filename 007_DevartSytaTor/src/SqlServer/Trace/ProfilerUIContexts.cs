/*
 * Pairs the profiler UI context name with a fixed Guid, which is static readonly because a Guid
 * cannot be const.
 */
using System;

using Devart.Shell.Common;

namespace Devart.SytaTor.SqlServer.Trace
{
	public static class ProfilerUIContexts
	{
		public const string SqlServerProfiler = "Profiler";
		public static readonly Guid SqlServerProfilerID = new Guid("{DB26D8E3-32D0-4B9D-B570-CF7CC50C19F9}");
	}

} // namespace Devart.SytaTor.SqlServer.Trace
