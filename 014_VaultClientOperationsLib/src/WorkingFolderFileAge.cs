/*
 * Three working folder file ages, numbered 0 to 2: old, current and new.
 */
namespace VaultClientOperationsLib
{
	public enum WorkingFolderFileAge
	{
		Old     = 0,
		Current = 1,
		New     = 2
	}
}
