/*
 * Contract for comparing a source storage with a target storage. The caller sets the providers,
 * options, report builder and direction, then calls Start with an operation type and a flag for
 * running on the calling thread. The outcome is read from Result. Events report errors, failure,
 * completion, progress and changes of either storage.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface IStorageComparison : IDisposable
	{
		bool IsRunning { get; }
		IReportBuilder ReportBuilder { get; set; }
		IMetadataProvider SourceProvider { get; set; }
		IMetadataProvider TargetProvider { get; set; }
		IOptionGroup Options { get; set; }
		IComparisonResult Result { get; }
		IComparisonObjectMapper Mapper { get; }
		bool SourceToTargetDirection { get; set; }
		bool UpdateStatusBar { get; set; }

		void Start(ComparisonOperationType operationType, bool inCurrentThread);

		event EventHandler<ComparisonErrorEventArgs> Error;
		event EventHandler<AsyncExceptionEventArgs> Failed;
		event EventHandler<AsyncOperationEventArgs> Completed;
		event EventHandler<AsyncOperationEventArgs> Done;
		event EventHandler<ProgressEventArgs> Progress;
		event EventHandler<ComparisonProgressEventArgs> OperationProgress;
		event EventHandler SourceStorageChanged;
		event EventHandler TargetStorageChanged;
	}
}
