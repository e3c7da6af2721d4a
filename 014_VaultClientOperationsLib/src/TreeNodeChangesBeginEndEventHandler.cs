/*
 * Parameterless, void-returning delegate for the begin and end notifications of tree node changes.
 */
namespace VaultClientOperationsLib
{
	public delegate void TreeNodeChangesBeginEndEventHandler();
}
