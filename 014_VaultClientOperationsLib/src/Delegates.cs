using System.Collections;

namespace VaultClientOperationsLib
{
	/// <summary>
	/// The reconnect flag is passed alongside the warning text, so one handler receives both
	/// together.
	/// </summary>
	public delegate void CommitWarningEventHandler(object sender, string message, bool reconnect);

	/// <summary>
	/// The ArrayList is untyped, so handlers must cast each element themselves, presumably to
	/// ProgressMessage, which the compiler will not check.
	/// </summary>
	public delegate void NewBulkMessagesEventHandler(object sender, ArrayList aProgressMessages);
	public delegate void NewMessageEventHandler(object sender, ProgressMessage message);
	public delegate void ProgressChangedEventHandler(object sender, int percent);

	/// <summary>
	/// Event fired any time there is an file we need to decide what to do with.
	/// </summary>
	public delegate void ResolveUnknownFilesEventHandler(object sender, UnknownFile unknownFile);
}
