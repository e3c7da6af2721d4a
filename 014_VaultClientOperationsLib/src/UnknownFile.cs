namespace VaultClientOperationsLib
{
	/// <summary>
	/// A file handed to ResolveUnknownFilesEventHandler for a decision.
	/// </summary>
	public class UnknownFile
	{
	}
}
