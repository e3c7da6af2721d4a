/*
 * Three choices, numbered 0 to 2, for whether a deletion also removes the working copy.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum PerformDeletionsType
	{
		RemoveWorkingCopy = 0,
		DoNotRemoveWorkingCopy = 1,
		RemoveWorkingCopyIfUnmodified = 2
	}
}
