/*
 * Declares a unary expression made of an operator string and one operand.
 */
namespace Devart.SytaTor
{
	public interface IUnaryOperation : IExpression
	{
		IExpression Operand { get; }
		string Operator { get; }
	}
}
