/*
 * Declares text generation for an expression, with an optional formatter.
 */
namespace Devart.SytaTor
{
	public interface IExpressionTextGenerator
  {
    #region Methods
    string Generate(IExpression expression, bool useFormatter);
    #endregion
  }
}
