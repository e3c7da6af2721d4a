/*
 * Serializable merge state for a working folder file, numbered 0 to 2: none, needs merge, or
 * merged.
 */
using System;
using VaultLib;

namespace VaultClientOperationsLib
{
	[Serializable]
	public enum WorkingFolderFileMergeState
	{
		None = 0,
		NeedsMerge = 1,
		Merged = 2
	}
}
