/*
 * Adds to a root scope a Load call that takes a source string.
 */
using System;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IBuiltInScope : IRootScope
  {
		void Load(String source);
	}
}
