/*
 * Starts debugging a database routine. It finds the language service through the routine's
 * connection factory and hands the debugger a stored-routine target built from that service's
 * routine debugger id.
 */
using System;
using Devart.Shell;
using Devart.Shell.Debugger;
using Devart.Shell.LanguageService;

namespace Devart.SytaTor
{
	/// <summary>
	/// Provides extension methods for IDebuggerService.
	/// </summary>
	public static class DebuggerServiceExtensions
	{
		/// <summary>
		/// Debugs the procedure, function or trigger.
		/// </summary>
		public static void StartDebugObject(this IDebuggerService debugger, IDbObject dbObject)
		{
			// Any missing link throws InvalidOperationException before the service lookup is
			// attempted.
			if ((debugger == null) || (dbObject == null) || (dbObject.ConnectionSupport == null))
				throw new InvalidOperationException();

			var fact = dbObject.ConnectionSupport.Factory;
			var service = ServiceManager.GetService<ILanguagesSupplierService>().GetLanguageService(fact.LanguageServiceId) as IDbLanguageService;
			// Also null when a language service exists but is not an IDbLanguageService, because
			// the lookup uses as.
			if (service == null)
				throw new InvalidOperationException();

			DebugTarget debugTarget = new DebugTarget(ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider), service.RoutineDebuggerId, StepKind.None, new System.Drawing.Point(-1, -1), DebugTargetType.StoredRoutine, dbObject);
			debugger.StartDebug(debugTarget);
		}
	}
}
