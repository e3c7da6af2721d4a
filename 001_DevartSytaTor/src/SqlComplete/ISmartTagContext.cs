/*
 * Adds to a syntax context an allowed type held as an int.
 */
using System;

namespace Devart.SytaTor.SqlComplete
{
  public interface ISmartTagContext : ISyntaxContext, ICloneable
  {
    int AllowedType { get; }
  }
}
