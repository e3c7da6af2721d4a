/*
 * Declares an expression node with a parent, text and expression type.
 */
namespace Devart.SytaTor
{
	public interface IExpression
	{
		IExpression Parent { get; }
		string Text { get; }
		ExpressionType ExpressionType { get; }
  }
}
