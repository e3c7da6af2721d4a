/*
 * Internal command kinds for an update thread, numbered 0 to 3, with Exit as 3.
 */
namespace VaultClientOperationsLib
{
	internal enum UpdateThreadCommandType
	{
		UpdateHiddenAndWorkingFile = 0,
		UpdateHiddenFileOnly       = 1,
		UpdateWorkingFileOnly      = 2,
		Exit                       = 3
	}
}
