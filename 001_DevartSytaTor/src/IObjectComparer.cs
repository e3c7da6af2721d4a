/*
 * Declares an IComparer that reports which object types it can compare.
 */
using System;
using System.Collections;

namespace Devart.SytaTor
{
  public interface IObjectComparer: IComparer
  {
    bool CanCompare(Type objectType);
  }
}
