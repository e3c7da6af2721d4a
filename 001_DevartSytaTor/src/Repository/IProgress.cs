/*
 * Declares a progress sink with start, current and maximum counters, a settable cancellation
 * token, a start and a finish call, and messages given as text or as an exception.
 */
using System;
using System.Threading;

namespace Devart.SytaTor.Repository
{
  public interface IProgress
  {
    CancellationToken CancellationToken { get; set; }

    int CurrentValue { get; set; }

    int MaxValue { get; set; }

    int StartValue { get; set; }

    void FinishProgress();

    void SetMessage(string message);

    void SetMessage(Exception e);

    void StartProgress(string message);
  }
}
