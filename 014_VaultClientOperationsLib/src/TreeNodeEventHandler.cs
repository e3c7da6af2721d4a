/*
 * Delegate for tree node events that passes the affected repository path as a string.
 */
namespace VaultClientOperationsLib
{
	public delegate void TreeNodeEventHandler ( string repositoryPath );
}
