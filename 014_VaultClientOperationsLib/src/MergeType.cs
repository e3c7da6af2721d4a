/*
 * Four merge choices with explicit values 0 to 3, with Unspecified as the highest value.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum MergeType
	{
		OverwriteWorkingCopy = 0,
		MergeLater           = 1,
		AttemptAutomaticMerge         = 2,
		Unspecified          = 3
	}
}
