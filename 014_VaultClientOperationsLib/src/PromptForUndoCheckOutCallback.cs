/*
 * Callback returning a bool that may set the local-copy action and the apply-to-all flag through
 * its ref parameters.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public delegate bool PromptForUndoCheckOutCallback(WorkingFolder wf, VaultClientFile file, string origFile, string newFile, ref LocalCopyType action, ref bool applyToAll, object dialogOwner);
}
