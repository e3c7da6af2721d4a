using System.Collections.Generic;

namespace Devart.Shell
{
  /// <summary>
  /// One parsed option or attribute. An attribute is itself an option with an empty name when it
  /// was given as a bare value, so Name can be empty.
  /// </summary>
  public interface ICommandLineOption
  {
    /// <summary>
    /// Gets the option name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Gets the value of the command-line option.
    /// </summary>
    /// <value>
    /// <para>
    /// The <see cref="Value"/> property rteturns a value that was set by the command-line creator.
    /// </para>
    /// <para>
    /// <see langword="null"/> means that the <c>Value</c> property was not be set (undefined).
    /// </para>
    /// </value>
    string Value { get; }

    /// <summary>
    /// Gets a collection of option attributes.        
    /// </summary>
    /// <remarks>
    /// <para>
    /// The <see cref="Attributes"/> property provides access to the attribute collection set by the command-line creator.
    /// </para>
    /// <para>
    /// Attributes can represent additional command-line options (as a switches) or alternative values.
    /// </para>
    /// </remarks>
    IList<ICommandLineOption> Attributes { get; }
  }
}
