/*
 * Three choices for a file's time, numbered 0 to 2: current, modification or check-in time.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum SetFileTimeType
	{
		Current      = 0,
		Modification = 1,
		CheckIn      = 2
	}
}
