/*
 * Shared part of a difference: comparison state, property get and set by name, merging into a
 * result object, and adding script actions.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IDbCommonDifference
    {
        ComparisonState State { get; }
        object GetProperty(string propertyName);
        void SetProperty(string propertyName, object value);
		void Merge(IDbObject result, Compare.ISchemaSyncContext context);
        /// <summary>
        /// actions is passed as a mutable List; the other arguments carry dependency removal
        /// actions, invalid dependencies, detached actions per dependency and the sync context.
        /// </summary>
        void AddCommonActions(List<ScriptAction> actions, IList<ScriptAction> removeDependenciesActions, IList<DependencyInfo> invalidDependencies, IDictionary<DependencyInfo, IList<ScriptAction>> detachedActions, Compare.ISchemaSyncContext context);

    }
}
