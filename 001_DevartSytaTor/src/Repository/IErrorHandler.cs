/*
 * Declares a handler that takes an exception with its error category and returns a boolean
 * outcome.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.Repository
{
  public interface IErrorHandler
  {
    bool ProcessException(Exception ex, ErrorCategory category);
  }
}
