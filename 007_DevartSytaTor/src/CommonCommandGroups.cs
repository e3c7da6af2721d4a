/*
 * Declares a public class with no members beyond those of object.
 */
namespace Devart.SytaTor
{
	public class CommonCommandGroups
	{
	}
}
