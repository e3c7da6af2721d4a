/*
 * SynchronizeType names three destinations: target, file or editor. The base strategy contract
 * holds options and a silent flag, sets and restores session options, cancels, and raises progress
 * and error events.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public enum SynchronizeType
	{
		Target,
		File,
		Editor
	}

	public interface ISynchronizationStrategy
	{
		IOptionGroup Options { get; set; }
		bool Silent { get; }

		void SetSessionOptions();
		void RestoreSessionOptions();
		void Cancel();

		event EventHandler<ProgressEventArgs> Progress;
		event EventHandler<ComparisonErrorEventArgs> Error;
	}
}
