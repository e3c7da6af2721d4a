namespace VaultClientOperationsLib
{
	/// <summary>
	/// One progress message handed to NewMessageEventHandler.
	/// </summary>
	public class ProgressMessage
	{
	}
}
