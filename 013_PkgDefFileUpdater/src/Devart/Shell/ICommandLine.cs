using System.Collections.Generic;

namespace Devart.Shell
{
  /// <summary>
  /// Exposes the parsed options and the main argument, leaving parsing itself to the implementing
  /// class.
  /// </summary>
  public interface ICommandLine
  {
    IList<ICommandLineOption> Options { get; }

    /// <summary>
    /// A argument of the command line.
    /// </summary>
    string Argument { get; }
  }

 
}
