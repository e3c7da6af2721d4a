/*
 * Tracks which records, addressed by long index, are included in or excluded from synchronization.
 * It offers all-included and all-excluded switches, three counts, and enumeration of long indexes.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace Devart.SytaTor.Compare
{
	public interface ISyncRecordsStorage : IEnumerable<long>
	{
		bool AllIncluded { get; set; }
		bool AllExcluded { get; set; }
		
		long IncludedCount { get; }
		long ExcludedCount { get; }
		long TotalCount { get; }

		void IncludeRecord(long recordIndex);
		void ExcludeRecord(long recordIndex);
		bool IsRecordExcluded(long recordIndex);
	}
}
