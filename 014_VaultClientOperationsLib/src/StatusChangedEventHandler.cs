/*
 * Event delegate that passes the sender and a status message string.
 */
namespace VaultClientOperationsLib
{
	public delegate void StatusChangedEventHandler(object sender, string message);
}
