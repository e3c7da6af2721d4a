/*
 * Twelve merge-branch operation kinds with explicit values: Unknown is 0, file actions run from 1
 * to 6 and subfolder actions from 7 to 11.
 */
using VaultLib;

namespace VaultClientOperationsLib
{
	public enum MergeBranchesOperation
	{
		Unknown          = 0,
		AddFile          = 1,
		MoveFile         = 2,
		ShareFile        = 3,
		RenameFile       = 4,
		ModifyFile       = 5,
		DeleteFile       = 6,
		AddSubfolder     = 7,
		MoveSubfolder    = 8,
		ShareSubfolder   = 9,
		RenameSubfolder  = 10,
		DeleteSubfolder  = 11
	}
}
