/*
 * Three filter categories for merge-branch operations, with implicit values 0, 1 and 2.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum MergeBranchesOpFilter
	{
		MovesAndShares,
		Renames,
		Other
	}
}
