// Stand-in for VaultLib, the closed client library of the version-control system that
// VaultClientOperationsLib (014) is declared against; holds only what 014 names.
using System;

namespace VaultLib
{
	public class WorkingFolder
	{
	}

	public class VaultClientFile
	{
	}

	public enum LocalCopyType
	{
	}

	[Serializable]
	public class SyncItem_Rename_Move
	{
		private readonly string _oldRepositoryPath;
		private readonly string _newRepositoryPath;

		public SyncItem_Rename_Move(string oldRepositoryPath, string newRepositoryPath)
		{
			_oldRepositoryPath = oldRepositoryPath;
			_newRepositoryPath = newRepositoryPath;
		}
	}
}
