/*
 * Extends the expression collection with a list of operator strings.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
	public interface IMultiOperationExpression : IExpressionCollection
  {
    IList<string> Operators { get; }
  }
}
