/*
 * Adds to a syntax context the index of the current parameter.
 */
using System;

namespace Devart.SytaTor.SqlComplete
{
  public interface IParameterInfoContext : ISyntaxContext, ICloneable
  {
    int CurrentParameterIndex { get; }
  }
}
