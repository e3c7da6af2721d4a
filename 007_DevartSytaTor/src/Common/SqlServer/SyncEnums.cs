using Devart.SytaTor.Common;

namespace Devart.SytaTor.Common.SqlServer
{
	/// <summary>
	/// Specifies the type of Sql Server backup
	/// </summary>
	public enum SyncBackupType
	{
		/// <summary>
		/// Differential is the first member, so it is the value of default(SyncBackupType).
		/// </summary>
		Differential,
		CopyOnly,
	}

	/// <summary>
	/// Specifies Sql Server transaction isolation level
	/// </summary>
	public enum SyncTransactionIsolationLevel
	{
		/// <summary>
		/// ReadCommitted is the first member and therefore the default value; the order fixes the
		/// stored numbers, so new members go at the end.
		/// </summary>
		ReadCommitted,
		ReadUncommitted,
		RepeatableRead,
		Snapshot,
		Serializable,
	}
}
