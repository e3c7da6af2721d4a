/*
 * Declares a function-call expression with a function name and arguments.
 */
namespace Devart.SytaTor
{
	public interface IFunctionExpression : IExpression
	{
		string Function { get; }
		IExpression Arguments { get; }
  }
}
