/*
 * Wraps a file move's old and new repository paths, passing both unchanged to the base class.
 */
using System;
using VaultLib;

namespace VaultClientOperationsLib
{
	[Serializable]
	public class SyncItem_MoveFile : SyncItem_Rename_Move
	{
		public SyncItem_MoveFile(string oldRepositoryPath, string newRepositoryPath)
			: base(oldRepositoryPath, newRepositoryPath)
		{
		}
	}
}
