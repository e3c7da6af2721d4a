/*
 * Declares a SELECT expression that exposes its selected items and its FROM-list items.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
	public interface ISelectExpression : IExpression
	{
		IEnumerable<SelectedItemInfo> GetSelectList();
		IEnumerable<SelectedItemInfo> GetFromList();
	}
}
