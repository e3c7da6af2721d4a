/*
 * Holds FileActions, a settable dictionary mapping strings to integers, for source control
 * synchronization.
 */
using System.Collections.Generic;

namespace Devart.SytaTor.Compare
{
	public interface ISourceControlSynchronizationStrategy
	{
		IDictionary<string, int> FileActions { get; set; }
	}
}
