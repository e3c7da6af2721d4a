using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Devart.SytaTor.Compare.Cache;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	/// <summary>
	/// Bit flags, so several actions can be combined; None is zero and means no action is set.
	/// </summary>
	[Flags]
	public enum SyncActions
	{
		None    = 0,
		Drop    = 1,
		Insert  = 2,
		Update  = 4
	}

	public enum StatementType
	{
		Backup,
		StartTransaction,
		CommitTransaction,
		RollbackTransaction,
		Use,
		SetNoExecOff,
		StartSingleUserMode,
		StartSingleUserModeWithTmpTable,
		EndSingleUserMode,
		PostScriptActions
	}

	/// <summary>
	/// Contract for applying data differences to a target. It extends the general strategy with
	/// per-table insert, delete and update processing over cached records.
	/// </summary>
	public interface IDataSynchronizationStrategy : ISynchronizationStrategy
	{
		IDataConnectionSupport SourceConnectionSupport { get; set; }
		IDataConnectionSupport TargetConnectionSupport { get; set; }

		string Name { get; set; }
		string SourceSchema { get; set; }
		string TargetSchema { get; set; }

		bool CancelRequested { get; }
		bool IgnoreAllErrors { get; }

		string OperationStatus { get; set; }

		/// <summary>
		/// The set-level hook PreProcessObjects is paired with PostProcessObjects, and the
		/// per-object hooks are paired in the same way.
		/// </summary>
		void PreProcessObjects();
		void PostProcessObjects();

		void PreProcessObject(IComparisonObject obj);
		void PostProcessObject(IComparisonObject obj);

		void Deinitialize();

		/// <summary>Iniitializes the strategy</summary>
		/// <param name="serializer">The data serializer</param>
		void Initialize(IDataSerializer serializer);

		/// <summary>Performs disabling constraints and triggers.</summary>
		/// <param name="objectType">The object type to disable.</param>
		/// <param name="tableKeyColumnsMap">The map of disabled tables with key columns.</param>
		void DisableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap);

		/// <summary>Performs enabling constraints and triggers</summary>
		/// <param name="objectType">The object type to enable.</param>
		/// <param name="tableKeyColumnsMap">The map of disabled tables with key columns.</param>
		void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap);

		/// <summary>
		/// Opens the specified cache directory
		/// </summary>
		/// <param name="cacheDirectory">The cache directory.</param>
		/// <param name="id">Cache ID</param>
		IRecordsCache OpenCacheForReading(string cacheDirectory, Guid id);

		/// <summary>
		/// The counts are reported as passed in. The cancelRequested flag lets the message tell a
		/// cancelled run apart from a finished one.
		/// </summary>
		void OutputFinishMessage(bool cancelRequested, int processedCount, int errorCount);

		/// <summary>
		/// Processes the objects before the bunch of statements to be executed.
		/// </summary>
		/// <param name="processingObjects">Objects to be synchronized with data</param>
		void ProcessObjectsBeforeTransaction(ICollection<IDbTable> processingObjects);

		/// <summary>
		/// Processes the objects after the bunch of statements has been executed
		/// </summary>
		/// <param name="tables">Objects to be synchronized with data</param>
		void ProcessObjectsAfterTransaction(ICollection<IDbTable> tables);

		/// <summary>
		/// The enable flag selects between disabling and re-enabling. The list and count describe
		/// the target's DDL triggers, so that re-enabling can restore that set.
		/// </summary>
		void ProcessDdlTriggers(string database, bool enable, IList<string> targetEnabledDdlTriggers, int targetDdlTriggersCount);

		/// <summary>
		/// Processes the insert statements generation and execution
		/// </summary>
		/// <param name="targetName">Name of the target database or directory</param>
		/// <param name="processingObject">The current comparison object processed</param>
		/// <param name="recordsCache">The records cache.</param>
		/// <param name="selection">The selection to be updated</param>
		/// <param name="recreateSelection">Recreate selection.</param>
		void ProcessInserts(string targetName, IComparisonObject processingObject, IRecordsCache recordsCache, ISyncRecordsStorage selection, ISyncRecordsStorage recreateSelection);

		/// <summary>
		/// Processes the delete statements generation and execution
		/// </summary>
		/// <param name="targetName">Name of the target database or directory</param>
		/// <param name="processingObject">The object being processed</param>
		/// <param name="recordsCache">The records cache to get deleted values.</param>
		/// <param name="selection">Deleted rows selection</param>
		/// <param name="updateSelection">The selection used in the case of key updates</param>
		/// <param name="recreateSelection">The selection used in the case of table recreation</param>
		void ProcessDeletes(string targetName, IComparisonObject processingObject, IRecordsCache recordsCache, ISyncRecordsStorage selection, ISyncRecordsStorage updateSelection, ISyncRecordsStorage recreateSelection);

		/// <summary>
		/// Processes the update statements generation and execution
		/// </summary>
		/// <param name="targetName">Name of the target database or directory</param>
		/// <param name="processingObject">The object being processed</param>
		/// <param name="recordsCache">The records cache.</param>
		/// <param name="selection">The selection to get synchronized records</param>
		void ProcessUpdates(string targetName, IComparisonObject processingObject, IRecordsCache recordsCache, ISyncRecordsStorage selection);

		/// <summary>
		/// Processes the custom action.
		/// </summary>
		/// <param name="statementType">Type of the statement.</param>
		void ProcessCustomAction(StatementType statementType);

		/// <summary>This event occurs when there is an output message.</summary>
		event EventHandler<OutputMessageEventArgs> Output;
	}
}
