/*
 * Declares an ICollection of expressions with indexed access, insert, remove and replace, plus a
 * parent expression and a bracket flag.
 */
using System.Collections;

namespace Devart.SytaTor
{
	public interface IExpressionCollection : ICollection
  {
    bool NeedBrackets { get; set; }
    IExpression ParentExpression { get; }
    IExpression this[int index] { get; }
    int IndexOf(IExpression expression);
    bool Remove(IExpression expression);
    void Insert(int index, IExpression expression);
    bool Replace(IExpression oldValue, IExpression newValue);
  }
}
