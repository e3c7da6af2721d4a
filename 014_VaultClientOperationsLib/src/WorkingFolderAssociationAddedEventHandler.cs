/*
 * Delegate raised with the repository folder and the disk folder of an added association.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public delegate void WorkingFolderAssociationAddedEventHandler (string repositoryFolder, string diskFolder);
}
