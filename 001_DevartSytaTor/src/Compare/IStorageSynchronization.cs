/*
 * Contract for synchronizing storages, itself an IDisposable async operation. It is set up either
 * from an existing IStorageComparison or from a comparison result together with options and both
 * metadata providers. InitializeSyncPlan takes a list of tuples of a string, an int and a string
 * list. Errors, progress and output messages arrive through events.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface IStorageSynchronization : IDisposable, IAsyncOperation
	{
		IReportBuilder ReportBuilder { get; set; }
		IErrorProvider ErrorProvider { get; set; }
		string DocumentBaseName { get; set; }
		bool SourceToTargetDirection { get; set; }
		IMetadataProvider SourceProvider { get; set; }
		IMetadataProvider TargetProvider { get; set; }
		IOptionGroup Options { get; set; }

		void Initialize(IStorageComparison comparison);
		void Initialize(IComparisonResult comparisonResult, IOptionGroup options, IMetadataProvider sourceProvider, IMetadataProvider targetProvider);
		void InitializeSyncPlan(IList<Tuple<string, int, IList<string>>> actionPlan);
		string GetSynchronizationFileName();

		event EventHandler<ComparisonErrorEventArgs> Error;
		event EventHandler<ProgressEventArgs> Progress;
		event EventHandler<ComparisonProgressEventArgs> OperationProgress;
		event EventHandler<OutputMessageEventArgs> Output;
	}
}
