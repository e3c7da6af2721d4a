/*
 * Declares how a database object takes part in schema synchronization. Within a sync context, with
 * options and server information, an object builds create, drop and refresh script actions. These
 * take into account actions already planned, invalid or changed dependencies, and actions detached
 * per dependency. It also decides whether a dependency still applies, whether an action affects a
 * dependency, and whether a reference is strong. It reports compatibility with a server, adding
 * warnings to a list.
 */
using System.Collections.Generic;
using Devart.SytaTor.Compare;
using Devart.Shell;

#pragma warning disable 1591

namespace Devart.SytaTor
{
	public interface ISynchronizableDbObject
	{
	    SyncCapabilities Capabilities { get; }

		IList<ScriptAction> GetCreateActions(IList<ScriptAction> objectActions, IList<DependencyInfo> invalidDependencies, IDictionary<DependencyInfo, IList<ScriptAction>> detachedActions, IOptionGroup options, IServerInformation serverInfo, ISchemaSyncContext context);
		IList<ScriptAction> GetDropActions(IOptionGroup options, IList<ScriptAction> objectActions, IDictionary<DependencyInfo, IList<ScriptAction>> detachedActions, ISchemaSyncContext context);
		IList<ScriptAction> GetRefreshActions(IList<DependencyInfo> changedDependencies, IList<DependencyInfo> invalidDependencies, IList<ScriptAction> actions, IList<ScriptAction> supposedActions, ISchemaSyncContext context);

		/// <summary>
		/// Returns true, if the dependency still applies to the object after changes performed during schema comparison.
		/// For example: Returns false, if the dependent object already references column CompleteDeleteColumn.
		/// </summary>
		bool IsDependencyApplicable(DependencyInfo dependency, IDbObject targetObject);
        /// <summary>
        /// Besides the result, sets the out flag removeToPerform.
        /// </summary>
        bool ActionAffectsDependency(ScriptAction action, DependencyInfo dependency, out bool removeToPerform);
		
		/// <summary>
		/// Receives separate maps of actions keyed by dependency, for removing and for restoring,
		/// along with the detached dependencies and the difference being synchronized.
		/// </summary>
		void RemoveDependencies(IDictionary<DependencyInfo, IList<ScriptAction>> removeActionsMap, IDictionary<DependencyInfo, IList<ScriptAction>> restoreActionsMap, IList<DependencyInfo> detachedDependencies, IDbDifference difference, IOptionGroup options, ISchemaSyncContext context);
		
        DbObjectCompatibility CheckCompatibility(IServerInformation serverInformation, IList<WarningInfo> warnings);
        bool IsStrongReference(DependencyInfo dependencyInfo);
	}

    /// <summary>
    /// Adds an IsDependencyApplicable overload that also receives the synchronization context.
    /// </summary>
    public interface ISynchronizableDbObject1 : ISynchronizableDbObject
    {
        bool IsDependencyApplicable(ISchemaSyncContext context, DependencyInfo dependency, IDbObject targetObject);
    }
}
