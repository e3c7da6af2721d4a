/*
 * Wraps a folder move's old and new repository paths, passing both unchanged to the base class.
 */
using System;
using VaultLib;

namespace VaultClientOperationsLib
{
	[Serializable]
	public class SyncItem_MoveFolder : SyncItem_Rename_Move
	{
		public SyncItem_MoveFolder(string oldRepositoryPath, string newRepositoryPath)
			: base(oldRepositoryPath, newRepositoryPath)
		{
		}
	}
}
