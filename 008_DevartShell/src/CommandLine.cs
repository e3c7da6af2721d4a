using System;
using System.Collections.Generic;
using System.Text;

namespace Devart.Shell
{
  /// <summary>
  /// Represents an option from a command line.
  /// </summary>
  public sealed class CommandLineOption
  {

    /// <summary>
    /// Gets the name of the option.
    /// </summary>
    public string Name;

    /// <summary>
    /// Gets the list of the parameters of the option.
    /// </summary>
    public List<string> Parameters;

    /// <summary>
    /// Gets the attribute of the option.
    /// </summary>
    public string Attribute;
    char optionSign;
    char attributeSign;

    /// <summary>
    /// The signs must be set before ParseOptionName runs, because the split uses attributeSign.
    /// </summary>
    public CommandLineOption(string name, char optionSign, char attributeSign)
    {
      this.optionSign = optionSign;
      this.attributeSign = attributeSign;
      ParseOptionName(name);
    }

    /// <summary>
    /// Gets the number of parameters.
    /// </summary>
    public int ParametersCount
    {
      get
      {
        if (Parameters != null)
          return Parameters.Count;

        return 0;
      }
    }

    /// <summary>
    /// Adds the parameter in the list of parameters of the option.
    /// </summary>
    /// <param name="parameter">The parameter for adding.</param>
    public void AddParameter(string parameter)
    {
      if (Parameters == null)
        Parameters = new List<string>();

      Parameters.Add(parameter);
    }

    /// <summary>
    /// Composes the full text of the option including parameters.
    /// </summary>
    /// <returns>The full text of the option including parameters.</returns>
    public string GetArgumentsLine()
    {
      StringBuilder result = new StringBuilder();
      // optionSign + Name is a string used as a format string, so braces in the name would be read
      // as format items.
      result.AppendFormat(optionSign + Name);
      if (!string.IsNullOrEmpty(Attribute))
        result.Append(attributeSign + CommandLine.AddQuotes(Attribute));
      if (ParametersCount > 0)
      {
        foreach (string param in Parameters)
          result.Append(' ').Append(CommandLine.AddQuotes(param));
      }
      return result.ToString();
    }

    /// <summary>
    /// Splits at the first attribute sign only. For example, "o:\"a b\"" gives Name "o" and
    /// Attribute "a b". Without the sign, Attribute stays null.
    /// </summary>
    private void ParseOptionName(string optionName)
    {
      int pos = optionName.IndexOf(attributeSign);
      if (pos != -1)
      {
        Name = optionName.Substring(0, pos);
        Attribute = CommandLine.ClearQuotes(optionName.Substring(pos + 1, optionName.Length - pos - 1));
      }
      else
        Name = optionName;
    }
  }

  /// <summary>
  /// Represents command line.
  /// </summary>
  public sealed class CommandLine
  {

    #region Fields

    char optionSign;           // Option signal (default '/')
    char attributeSign;        // Attribute signal (default ':')

    string commandLine;        // Full command line text
    string executablePath;     // Path to executable
    bool ignoreOutputRedirect = true;  // Cut redirection to the file

    List<string> arguments = new List<string>();
    List<CommandLineOption> options = new List<CommandLineOption>();
    
    #endregion

    #region Public methods

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class with 
    /// the specified signs.
    /// </summary>
    /// <param name="optionSign">Option sign.</param>
    /// <param name="attributeSign">Attribute sign.</param>
    public CommandLine(char optionSign, char attributeSign)
    {
      this.optionSign = optionSign;
      this.attributeSign = attributeSign;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class with the 
    /// specified option sign and empty attribute sign.
    /// </summary>
    /// <param name="optionSign">Option sign.</param>
    public CommandLine(char optionSign)
      : this(optionSign, (char)0)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class with
    /// the empty signs.
    /// </summary>
    public CommandLine()
      : this((char)0, (char)0)
    {
    }


    /// <summary>
    /// Gets the option sign of the object.
    /// </summary>
    /// <remarks>
    /// Option sign is a character that indicates the beginning of options.
    /// </remarks>
    public char OptionSign
    {
      get { return optionSign; }
    }

    /// <summary>
    /// Gets the attribute sign of the object.
    /// </summary>
    /// <remarks>
    /// Attribute sign is a character that indicates the end of the option text and
    /// the beginning of the option attribute.
    /// </remarks>
    public char AttributeSign
    {
      get { return attributeSign; }
    }


    /// <summary>
    /// Processes the specified command line and parses its.
    /// </summary>
    /// <param name="commandLine">Command line text.</param>
    /// <returns><b>true</b> if the command line is parsed successfully.</returns>
    /// <remarks><b>Command line structure</b>
    /// The general command line structure consists of an optional program 
    /// executable filename, specified as the first word, followed by optional 
    /// program arguments. If program arguments are specified, the name of the 
    /// program executable, if specified, must be a separate entry. 
    /// If the executable filename is not specified, the return value is not defined.
    /// 
    /// If the executable filename contains embedded blanks, it must be enclosed in 
    /// quotes. If the executable filename contains slashes, they are assumed to indicate
    /// a path, and the blanks within the path must be quoted.
    /// </remarks>
    public bool Parse(string commandLine)
    {
      Reset();
      // A nameless placeholder option collects the arguments that come before the first option. It
      // is removed again at the end if it received none.
      options.Add(new CommandLineOption(string.Empty, optionSign, attributeSign));
      this.commandLine = commandLine;

      // Get executable path
      int nextPos = commandLine.StartsWith("\"", StringComparison.OrdinalIgnoreCase) ? 
        commandLine.IndexOf('"', 1) : commandLine.IndexOf(' ');
      nextPos++;
      if (nextPos <= 0)
        nextPos = commandLine.Length;
      executablePath = commandLine.Substring(0, nextPos).Trim('"').TrimEnd(' ');

      // Get command line arguments
      if (nextPos >= 0)
      {
        while (nextPos < commandLine.Length)
        {
          while (nextPos < commandLine.Length && commandLine[nextPos] == ' ') 
            nextPos++;

          if (nextPos >= commandLine.Length)
            break;

          int endPos;
          if (commandLine[nextPos] == '"')
          {
            endPos = FindEndQuote(ref commandLine, nextPos);
            if (endPos < 0)
              endPos = commandLine.Length;
          }
          else
          {
            endPos = commandLine.IndexOf(' ', nextPos);
            if (endPos < 0)
              endPos = commandLine.Length;
            else
            {
              // A bare word may carry an embedded quoted span, such as /o:"a b". If a quote opens
              // before the blank, scanning extends the argument past the blanks inside the quotes.
              int endQuotePos = FindEndQuote(ref commandLine, nextPos);
              if (endQuotePos < endPos)
              {
                endQuotePos = FindEndQuote(ref commandLine, endQuotePos);
                if (endQuotePos > endPos)
                {
                  // An unterminated quote runs to the end of the line. That extension is kept only
                  // if the line really ends with a quote; otherwise the argument stops at the
                  // blank.
                  if (endQuotePos != commandLine.Length || commandLine[endQuotePos - 1] == '"')
                    endPos = endQuotePos;
                }
              }
            }
          }

          string arg = ClearQuotes(commandLine.Substring(nextPos, endPos - nextPos));
          // An empty argument (for example "") is skipped and never recorded as a parameter.
          if (string.IsNullOrEmpty(arg))
            nextPos = endPos + 1;
          else
          {

            // Parsing stops at the first argument that begins with '>', so shell redirection text
            // is never taken as an argument.
            if (ignoreOutputRedirect && arg[0] == '>')
              break;
            
            // With the default constructor optionSign is (char)0, so no argument starts an option
            // and all of them become parameters of the placeholder option.
            if (arg[0] == optionSign)
              options.Add(new CommandLineOption(arg.Substring(1), optionSign, attributeSign));
            else
              options[options.Count - 1].AddParameter(arg);
            
            nextPos = endPos;
            arguments.Add(arg);
          }
        }
      }
      
      // The placeholder keeps index 0 only if it gathered parameters. Otherwise Options holds only
      // the named options.
      if (options[0].ParametersCount == 0)
        options.RemoveAt(0);
      
      return true;
    }


    /// <summary>
    /// Resets the object to the base state.
    /// </summary>
    /// <remarks>
    /// This method clear the command line and removes all arguments and options.
    /// </remarks>
    public void Reset()
    {
      commandLine = string.Empty;
      executablePath = string.Empty;
      arguments.Clear();
      options.Clear();
    }


    /// <summary>
    /// Gets the text representation of the command line.
    /// </summary>
    public string Text
    { get { return commandLine; } }

    /// <summary>
    /// Gets the path to the executable.
    /// </summary>
    public string ExecutablePath
    { get { return executablePath; } }

    /// <summary>
    /// Gets the text representation of arguments line.
    /// </summary>
    public string ArgumentLine
    {
      get
      {
        StringBuilder result = new StringBuilder();
        foreach (string arg in arguments)
        {
          if (result.Length > 0)
            result.Append(' ');
          result.Append(arg);
        }
        return result.ToString();
      }
    }

    /// <summary>
    /// Gets the list of all arguments.
    /// </summary>
    public IList<string> Arguments
    { get { return arguments; } }

    /// <summary>
    /// Gets the list of all options.
    /// </summary>
    public IList<CommandLineOption> Options
    { get { return options; } }


    /// <summary>
    /// Checks whether the option with specified name exists in the command line.
    /// </summary>
    /// <param name="optionName">Option name for search in the number of command line options.</param>
    /// <returns>true if option exists.</returns>
    public bool HasOption(string optionName)
    {
      foreach (CommandLineOption o in options)
        if (string.Compare(o.Name, optionName, StringComparison.OrdinalIgnoreCase) == 0)
          return true;

      return false;
    }

    /// <summary>
    /// Gets the attribute of the option which found by specified name.
    /// </summary>
    /// <param name="optionName">Option name for search in the number of command line options.</param>
    /// <returns>The option attribute or <b>null</b> if option does not found.</returns>
    public string GetOptionAtribute(string optionName)
    {
      foreach (CommandLineOption o in options)
      {
        if (string.Compare(o.Name, optionName, StringComparison.OrdinalIgnoreCase) == 0)
          return o.Attribute;
      }

      return null;
    }

    /// <summary>
    /// Gets the list of parameters of the option which found by specified name.
    /// </summary>
    /// <param name="optionName">Option name for search in the number of command line options.</param>
    /// <returns>The list of parameters of option or <b>null</b> if option does not found.</returns>
    public IList<string> GetOptionParameters(string optionName)
    {
      foreach (CommandLineOption o in options)
      {
        if (string.Compare(o.Name, optionName, StringComparison.OrdinalIgnoreCase) == 0)
          return o.Parameters;
      }

      return null;
    }
    #endregion 

    #region Static members

    /// <summary>
    /// Clears the quotes for the specified argument.
    /// </summary>
    /// <param name="argument">Argument for processing.</param>
    /// <returns>Changed argument without beginnig and ending quotes.</returns>
    /// <remarks>
    /// The method deletes the quotes at the beginning and at the end of the line. 
    /// However, if there is only a signle quote at the beginning of the line then
    /// such quote is not deleted.
    /// </remarks>
    /// <example>'"Some text"' => 'Some text';
    /// 'Some text' => 'Some text';
    /// '"Some text' => '"Some text';
    /// </example>
    public static string ClearQuotes(string argument)
    {
      // Only an argument that is wrapped in quotes at both ends is unwrapped. Inside it, doubled
      // quotes collapse to one, the reverse of AddQuotes. For example, "\"a \"\"b\"\"\"" becomes a
      // "b".
      if (string.IsNullOrEmpty(argument)) return argument;
      if (argument[0] != '"') return argument;
      if (argument.Length < 2 || argument[argument.Length - 1] != '"') return argument;
      if (argument.Length == 2) return String.Empty;
      StringBuilder result = new StringBuilder(argument);
      result.Remove(0, 1).Remove(result.Length - 1, 1);
      result.Replace("\"\"", "\"");
      return result.ToString();
    }

    /// <summary>
    /// Adds the quotes around the specified argument of the command line if need.
    /// </summary>
    /// <param name="argument">Argument for processing.</param>
    /// <returns>
    /// Changed argument with beginnig and ending quotes if it is required.
    /// </returns>
    /// <remarks>
    /// This method adds the quotes at the beginning and at the end of the specified 
    /// argument only if it contains a space characters or double quotes.
    /// If does not, the argument is returned unmodified.
    /// </remarks>
    public static string AddQuotes(string argument)
    {
      // An empty argument throws here, so callers must filter empty attributes or parameters
      // first.
      if (string.IsNullOrEmpty(argument))
        throw new ArgumentException("argument");
      if (argument.IndexOf(' ') < 0 && argument.IndexOf('"') < 0)
        return argument;
      StringBuilder result = new StringBuilder(argument, argument.Length + 10);
      result.Replace("\"", "\"\"");
      result.Insert(0, '"').Append('"');
      return result.ToString();
    }


    /// <summary>
    /// Returns the index just past the closing quote, skipping doubled "" pairs. It returns
    /// commandLine.Length when the quote is unterminated, and -1 if startIndex is out of range or
    /// fewer than two characters remain.
    /// </summary>
    private static int FindEndQuote(ref string commandLine, int startIndex)
    {
      if (string.IsNullOrEmpty(commandLine) || startIndex < 0 || startIndex > commandLine.Length - 2)
        return -1;

      do
      {
        startIndex = commandLine.IndexOf('"', startIndex + 1);
        if (startIndex < 0)
        {
          startIndex = commandLine.Length;
          break;
        }
        startIndex++;
      }
      while (startIndex != commandLine.Length && commandLine[startIndex] == '"');

      return startIndex;
    }

    #endregion

  }
}
