/*
 * Assertion helpers that throw MdfStructureException when a condition is false. Because of
 * Conditional, calls to them, and the evaluation of their arguments, are compiled only when
 * MDFDEBUG is defined.
 */
using System;
using System.Diagnostics;

namespace Devart.SqlBackupReader
{
  internal static class MdfDebug
  {
    [Conditional("MDFDEBUG")]
    public static void Assert(bool condition, string message, Exception innerException)
    {
      if (!condition)
        throw new MdfStructureException(message, innerException);
    }
    
    [Conditional("MDFDEBUG")]
    public static void Assert(bool condition, string message)
    {
      if (!condition)
        throw new MdfStructureException(message);
    }

    [Conditional("MDFDEBUG")]
    public static void Assert(bool condition)
    {
      if (!condition)
        throw new MdfStructureException();
    }
  }
}
