/*
 * A disposable controller that handles events named by string with an untyped parameter and
 * returns a boolean.
 */
using System;

namespace Devart.SytaTor.SqlComplete
{
  public interface ISqlCompleteWindowController : IDisposable
  {
    bool ProcessEvent(string eventId, object param);
  }
}
