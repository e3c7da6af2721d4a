/*
 * Three explicit choices, numbered 0 to 2, for which files are left read-only or writable.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum MakeWritableType
	{
		MakeNonMergableFilesReadOnly = 0,
		MakeAllFilesReadOnly         = 1,
		MakeAllFilesWritable         = 2
	}
}
