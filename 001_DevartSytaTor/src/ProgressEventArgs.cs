/*
 * Progress report holding a numeric position and an optional payload; the one-argument constructor
 * leaves Data null.
 */
using System;

namespace Devart.SytaTor
{
  public class ProgressEventArgs : EventArgs
  {
    /// <summary>
    /// Stored as long, so the value can exceed the int range.
    /// </summary>
    private long progress;
    private object data;

    public long Progress
    {
      get { return progress; }
    }

    public object Data
    {
      get { return data; }
    }
    public ProgressEventArgs(long progress)
    {
      this.progress = progress;
    }

    public ProgressEventArgs(long progress, object data) {
      this.progress = progress;
      this.data = data;
    }
  }
}
