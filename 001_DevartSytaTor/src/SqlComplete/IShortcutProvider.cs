using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.SqlComplete
{
  /// <summary>
  /// Gets shortcut for command, that is connected with context
  /// </summary>
  [Guid("DAEE95FB-D1A4-4341-8F07-8F2520398394")]
  public interface IShortcutProvider
  {
    /// <summary>
    /// Gets assigned shortcuts for command
    /// </summary>
    /// <param name="commandName">Command name</param>
    /// <param name="commandGroup">Command group</param>
    IEnumerable<string> GetShortcutString(string commandName, string commandGroup);

    /// <summary>
    /// Gets shortcut string for command, that is connected to current context
    /// if text editor is currently focused (otherwice gets default shortcut)
    /// </summary>
    /// <param name="commandName">Command name</param>
    /// <param name="commandGroup">Command group</param>
    IEnumerable<string> GetShortcutWithContext(string commandName, string commandGroup);
  }
}
