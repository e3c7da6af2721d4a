using System;

namespace Devart.SytaTor
{
  public class OpeningErrorEventArgs : EventArgs
  {
    public OpeningErrorEventArgs(Exception error)
    {
      this.Error = error;
      // Starts unhandled; a subscriber sets it to true to say it dealt with the error.
      this.Handled = false;
    }

    /// <summary>
    /// Exception
    /// </summary>
    public Exception Error { get; private set; }

    /// <summary>
    /// Get or set Handled flag.
    /// </summary>
    public bool Handled { get; set; }
  }
}
