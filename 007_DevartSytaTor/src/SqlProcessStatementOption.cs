/*
 * Four values; None is 0, so a default-initialized option is None.
 */
namespace Devart.SytaTor
{
	public enum SqlProcessStatementOption
	{
		None = 0,

		BeginGroup,
		EndGroup,
		SeparateGroup,
	}
}
