/*
 * Forwards trace output to a COM tracer that the static constructor creates once from the class ID
 * in AddInConstants.TracerId. Each write is skipped while that tracer is null.
 */
using System;
using Devart.SytaTor.Integration.Interfaces;
using Devart.Shell;

namespace Devart.SytaTor.Integration.Interop
{
  static class Tracer
  {
    private static ISqlCompleteTracer tracer;

    static Tracer()
    {
      object instance = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(AddInConstants.TracerId)));
      tracer = (ISqlCompleteTracer)instance;
    }
    
    public static void WriteLine(string message)
    {
      if (tracer != null)
      {
        tracer.WriteLine(message);
      }
    }

    public static void WriteInfoLine(string message)
    {
      if (tracer != null)
      {
        tracer.WriteInfo(message);
      }
    }

    public static void WriteInfoLine(string messageFormat, params object[] args)
    {
      // The message is formatted first, so args must fit the placeholders in messageFormat.
      WriteLine(string.Format(messageFormat, args));
    }

    public static void WriteException(Exception exception)
    {
      if (tracer != null)
      {
        tracer.WriteException(exception);
      }
    }
  }
}
