/*
 * Delegate that passes the repository folder and the previous disk folder of a removed
 * association.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public delegate void WorkingFolderAssociationRemovedEventHandler (string repositoryFolder, string oldDiskFolder);
}
