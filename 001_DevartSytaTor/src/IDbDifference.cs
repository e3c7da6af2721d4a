/*
 * One node of a comparison result. It pairs Source and Target objects with a state, a common
 * difference and child details, and has flags for ignored, inconsistent and non-synchronizable
 * cases. It returns sync actions and comparison warnings and can merge into a result object.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Devart.Shell;

using Devart.SytaTor.Compare;

namespace Devart.SytaTor
{
    public interface IDbDifference
    {
        IDbCommonDifference CommonDifference { get; }
        IList<IDbDifference> Details { get; }
        ComparisonState State { get; }
        bool IsNonSynchronizable { get; }
        bool IsInconsistent { get; }
        bool IsIgnored { get; }
        IOptionGroup ComparisonOptions { get; }
        RebuildType RebuildType { get; }
        IDbObject Source { get; }
        IDbObject Target { get; }

        /// <summary>
        /// Takes the same dependency collections as IDbCommonDifference.AddCommonActions, but
        /// returns its actions as a list.
        /// </summary>
        IList<ScriptAction> GetSyncActions(IList<ScriptAction> removeDependenciesActions, IList<DependencyInfo> invalidDependencies, IDictionary<DependencyInfo, IList<ScriptAction>> detachedActions, ISchemaSyncContext context);
        IList<WarningInfo> GetComparisonWarnings(IOptionGroup options, IServerInformation serverInformation);
        void Merge(IDbObject result, ISchemaSyncContext context);
    }
}
