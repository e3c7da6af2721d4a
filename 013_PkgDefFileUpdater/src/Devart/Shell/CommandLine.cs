using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Devart.Shell
{
  /// <summary>
  /// Represents the exception that is occurred when command line can't be interpret.
  /// </summary>
  [Serializable]
  public class CommandLineUsageException : Exception
  {
    /// <summary>
    /// Constructs an instance of the <b>CommandLineUsageException</b> class.
    /// </summary>
    public CommandLineUsageException()
      : base()
    { }

    /// <summary>
    /// Constructs an instance of the <b>CommandLineUsageException</b> class.
    /// </summary>
    public CommandLineUsageException(string message)
      : base(message)
    { }

    /// <summary>
    /// Constructs an instance of the <b>CommandLineUsageException</b> class.
    /// </summary>
    public CommandLineUsageException(string message, Exception innerException)
      : base(message, innerException)
    { }

    #region Serialization

#if !SILVERLIGHT
    /// <summary>
    /// Constructs an instance of the <see cref="CommandLineUsageException"/> class with the specified serialized data.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    private CommandLineUsageException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
#endif

    #endregion
  }

  /// <summary>
  /// Represents a command-line option parsed by the <see cref="CommandLine"/> class.
  /// </summary>
  [DebuggerDisplay("{name} : {mValue}")]
  public sealed class CommandLineOption : ICommandLineOption
  {
    #region Private Fields

    private IList<ICommandLineOption> attributes = new List<ICommandLineOption>();

    char optionSign;
    char attributeSign;

    /// <summary>
    /// The name of the option argument.
    /// </summary>
    public string name;

    private string mValue;
    #endregion

    #region Constructors
    /// <summary>
    /// Constructs an instance of the command-line option.
    /// </summary>
    public CommandLineOption(string parameter, char optionSign, char attributeSign)
    {
      this.optionSign = optionSign;
      this.attributeSign = attributeSign;

      if (parameter.Length == 0 || parameter[0] == '\"')
      {
        name = parameter;
        return;
      }

      int colonPosition = GetColonPosition(parameter, attributeSign);
      // explicit pair name-value
      if (colonPosition > -1)
      {
        name = parameter.Substring(0, colonPosition).ToLower();
        mValue = CommandLine.ClearQuotes(parameter.Substring(colonPosition + 1)).Trim();
      }
      // switch
      else
      {
        name = parameter;
      }
    }

    private CommandLineOption(string name, string value)
    {
      this.name = name;
      mValue = value;
    }

    #endregion

    #region Public Properties
    /// <summary>
    /// Gets the option name.
    /// </summary>
    public string Name
    {
      get { return name; }
    }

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
    public string Value
    {
      get
      {
        if (mValue != null)
          return mValue;
        if (attributes.Count == 1 && string.IsNullOrEmpty(attributes[0].Name))
          return attributes[0].Value;
        return null;
      }
    }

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
    public IList<ICommandLineOption> Attributes
    {
      get { return attributes; }
    }
    #endregion
    #region Public Methods

    /// <summary>
    /// Adds a command-line attribute to the attribute collection.
    /// </summary>
    /// <param name="attribute">An attribute string to add.</param>
    /// <remarks>
    /// <note>
    /// Only an internal interpreter (<c>Parse</c> method) can use this method.
    /// </note>
    /// </remarks>
    public void AddAttribute(string attribute)
    {
      string aName = "";
      string aValue = CommandLine.ClearQuotes(attribute);
      if (attribute[0] != '\"')
        if (!string.IsNullOrEmpty(Name) || !string.IsNullOrEmpty(Value))
        {
          int colonPos = attribute.IndexOf(attributeSign);
          if (colonPos > -1)
          {
            aName = attribute.Substring(0, colonPos).Trim();
            aValue = CommandLine.ClearQuotes(attribute.Substring(colonPos + 1)).Trim();
          }
        }
      attributes.Add(new CommandLineOption(aName, aValue));
    }

    /// <summary>
    /// Collects current option in command-line arguments style.
    /// </summary>
    /// <returns></returns>
    public string GetArgumentsLine()
    {
      StringBuilder result = new StringBuilder();

      result.AppendFormat(optionSign + Name);
      if (Attributes.Count > 0)
        foreach (ICommandLineOption atr in Attributes)
        {
          result.Append(" ");
          if (!string.IsNullOrEmpty(atr.Name))
            result.Append(atr.Name).Append(attributeSign);
          result.Append(string.IsNullOrEmpty(atr.Value) ? "\"\"" : CommandLine.AddQuotes(atr.Value));
        }
      else
        if (!string.IsNullOrEmpty(Value))
        {
          result.Append(attributeSign);
          result.Append(CommandLine.AddQuotes(Value));
        }

      return result.ToString();
    }
    #endregion

    #region Private functions   

    private static int GetColonPosition(string parameter, char attributeSign)
    {
      bool quoted = false;

      for (int i = 0; i < parameter.Length; i++)
      {
        char c = parameter[i];
        if (c == '"')
          quoted = !quoted;
        else if (!quoted && c == attributeSign)
          return i;
      }
      return -1;
    }

    #endregion
  }

  /// <summary>
  /// Represents a parser and collector for a command line.
  /// </summary>
  /// <remarks>
  /// <para>
  /// The <see cref="CommandLine"/> class represents command line of an application in structured format.
  /// </para>
  /// <para>
  /// The command line structure is:
  /// </para>
  /// <para><c>[exec.exe] [-argument] [-option1 [option1value]] [-option2 [option2value]] , etc</c></para>
  /// <br/>All elements are optional. The executable file is specified without a prefix. <br/><br/>
  /// <para>
  /// The <see cref="CommandLine"/> class is initialized with a command line string by the <see cref="Parse"/> method.
  /// Options are looked up regardless of case.
  /// </para>
  /// </remarks>
  public class CommandLine : ICommandLine
  {
    #region Private Fields

    private List<string> arguments = new List<string>();
    private List<CommandLineOption> options = new List<CommandLineOption>();
    private char optionSign;
    private char attributeSign;
    private string commandLine;
    private string executablePath;
    private string outputRedirect;
    private string mainArgument;
    private IList<string> specialArguments;

    #endregion

    #region Constructors

    /// <overloads>
    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class.
    /// </summary>
    /// </overloads>
    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class with the specified signs of 
    /// command-line options and attributes.
    /// </summary>
    /// <param name="optionSign">The character, which separates an option from other parameters in command line.</param> 
    /// <param name="attributeSign">The character, which separates an option's name and value.</param> 
    /// <param name="specialArguments">The list of arguments that are included in options.</param>
    public CommandLine(char optionSign, char attributeSign, IList<string> specialArguments)
    {
      this.specialArguments = specialArguments;
      this.optionSign = optionSign;
      this.attributeSign = attributeSign;
      IsTreatFirstArgumentAsMain = true;
    }

    /// <summary>
    /// Constructs an instance of the <see cref="CommandLine"/> class. 
    /// Initializes with <paramref name="optionSign"/> and <paramref name="attributeSign"/>.
    /// </summary>
    public CommandLine(char optionSign, char attributeSign) : this(optionSign, attributeSign, null)
    {
    }
    /// <summary>
    /// Constructs an instance of the <see cref="CommandLine"/> class. 
    /// Initializes with <paramref name="optionSign"/>.
    /// </summary>
    public CommandLine(char optionSign) : this(optionSign, '\0') { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandLine"/> class.
    /// </summary>
    public CommandLine() : this('\0', '\0') { }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets a character, which separates an option from other parameters in command line.
    /// </summary>
    public char OptionSign
    {
      get { return optionSign; }
    }

    /// <summary>
    /// Gets a character, which separates an option's name and value.
    /// </summary>
    public char AttributeSign
    {
      get { return attributeSign; }
    }


    /// <summary>
    /// Gets the output redirection argument/command of the command line.
    /// </summary>    
    public virtual string OutputRedirect
    {
      get { return outputRedirect; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the parser should treat the first argument of the command line as main.
    /// </summary> 
    public bool IsTreatFirstArgumentAsMain { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Reads the string and breaks down to the structured command-line options. 
    /// </summary>
    /// <param name="commandLine">A string of the command line to interpret.</param>
    /// <returns><c>True</c>, if the command line has been successfuly parsed;<br/><c>False</c> otherwise.</returns>
    /// <remarks>
    /// <para>
    /// The <strong>Parse</strong> method should be called before accessing options and argument values.       
    /// </para>
    /// <para>
    /// A simple "switch" option does not have a value. This option just exists or not. 
    /// <br/>Example: <c>/verbose</c> 
    /// </para>
    /// <para>
    /// An option with a value has the specified symbol of attribute sign. The value should be set
    /// after this symbol and can be enclosed in quotes ("").
    /// <br/>Example: <c>/user:John</c>
    /// <br/>Example: <c>/user:"John Smith"</c>
    /// <br/>Example: <c>/user="John Smith"</c>
    /// </para>
    /// <para>
    /// An option can have attributes, which are separated by white space.
    /// <br/>Example: <c>/verbose summary warning</c>
    /// </para>
    /// </remarks>
    public bool Parse(string commandLine)
    {
      int startIndex;

      // clear all previous information and create an implicit option
      Reset();
      options.Add(new CommandLineOption(string.Empty, optionSign, attributeSign));

      this.commandLine = commandLine;

      // detect an executable file path (') 
      startIndex = (commandLine.StartsWith("\"", StringComparison.OrdinalIgnoreCase) ?
        commandLine.IndexOf('\"', 1) : IndexOfWhiteSpace(commandLine, 0)) + 1;
      if (startIndex <= 0)
        startIndex = commandLine.Length;
      executablePath = commandLine.Substring(0, startIndex).Trim('\"');
      executablePath = TrimEndWhiteSpaces(executablePath);
    
      while (startIndex < commandLine.Length)
      {
        // skip ' ' and '\t' (;) symbols
        while (startIndex < commandLine.Length && Char.IsWhiteSpace(commandLine[startIndex]))
          startIndex++;

        if (startIndex >= commandLine.Length)
          break;

        // detect a token end position (;) 
        int endIndex;
        if (commandLine[startIndex] == '\"')
          endIndex = FindEndQuote(commandLine, startIndex);
        else
        {
          endIndex = IndexOfWhiteSpace(commandLine, startIndex);
          if (endIndex < 0)
            endIndex = commandLine.Length;
          else
          {
            // change endIndex if we have quotes
            int quotePos = FindEndQuote(commandLine, startIndex);
            if (quotePos < endIndex)
            {
              quotePos = FindEndQuote(commandLine, quotePos);
              if (quotePos > endIndex)
                if (quotePos != commandLine.Length || commandLine[quotePos - 1] == '\"')
                  endIndex = quotePos;
            }
          }
        }
        if (endIndex < 0)
          return false;
        else
        {
          string parameter = commandLine.Substring(startIndex, endIndex - startIndex);

          if (!string.IsNullOrEmpty(parameter))
          {
            // if parameter refers to output redirection (>file)
            if (parameter[0] == '>')
              outputRedirect = ClearQuotes(parameter.Substring(1).Trim());
            // if parameter refers to option (-option1:value1 -argument)
            else if (parameter[0] == optionSign)
            {
              string optionName = parameter.Substring(1);

              if (string.IsNullOrEmpty(mainArgument) && (specialArguments == null || !specialArguments.Contains(optionName)))
              {
                if (IsTreatFirstArgumentAsMain)
                {
                  mainArgument = optionName.Trim();
                  // set the next startIndex
                  startIndex = endIndex;

                  arguments.Add(parameter);
                  continue;
                }
              }

              options.Add(new CommandLineOption(optionName, optionSign, attributeSign));
            }
            else
              // if parameter refers to option's attribut (-option:attribute)
              options[options.Count - 1].AddAttribute(parameter);

            // set the next startIndex
            startIndex = endIndex;

            arguments.Add(parameter);
          }
          else
            startIndex = endIndex + 1;
        }
      }

      // if no implicit option exists, then delete it
      if (options[0].Attributes.Count == 0)
        options.RemoveAt(0);

      return true;
    }

    /// <summary>
    /// Clears all options parsed internally and generally reset all command line information.
    /// </summary> 
    public void Reset()
    {
      commandLine = String.Empty;
      executablePath = String.Empty;
      mainArgument = string.Empty;
      arguments.Clear();
      options.Clear();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// The whole command line.
    /// </summary>
    public virtual string Text
    {
      get { return commandLine; }
    }

    /// <summary>
    /// The executable path, specified as the first element in command line.
    /// </summary>
    public virtual string ExecutablePath
    {
      get { return executablePath; }
    }

    /// <summary>
    /// A main argument of the command line.
    /// </summary>
    /// <remarks>
    /// When <see cref="IsTreatFirstArgumentAsMain"/> is set, the first element that begins with an
    /// <see cref="OptionSign"/> symbol and is not a special argument becomes the main argument.
    /// </remarks>
    public virtual string Argument
    {
      get { return mainArgument; }
    }

    /// <summary>
    /// A command line in argument style.
    /// </summary>
    /// <remarks>
    /// The parsed parameters, without the executable path, separated by a space.
    /// </remarks>
    public virtual string ArgumentLine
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
    /// Contains an array of arguments.
    /// </summary>
    public virtual IList<string> Arguments
    {
      get { return arguments; }
    }

    /// <summary>
    /// Contains a collection of the command-line options and attributes.
    /// </summary>
    public virtual IList<CommandLineOption> Options
    {
      get { return options; }
    }

    IList<ICommandLineOption> ICommandLine.Options
    {
      get
      {
        return options == null ? null : options.ConvertAll<ICommandLineOption>(new Converter<CommandLineOption, ICommandLineOption>(input => input)).AsReadOnly();
      }
    }
    /// <summary>
    /// Returns whether an option with the specified name exists in a command line.
    /// </summary>
    /// <param name="optionName">Name of the option to check.</param>
    /// <returns>True if the option exists; otherwise false.</returns>
    public virtual bool HasOption(string optionName)
    {
      foreach (ICommandLineOption option in options)
        if (string.Compare(option.Name, optionName, StringComparison.OrdinalIgnoreCase) == 0)
          return true;
      return string.Compare(mainArgument, optionName, StringComparison.OrdinalIgnoreCase) == 0;
    }

    /// <summary>
    /// Gets the option object specified by name.
    /// </summary>
    /// <param name="optionName">Name of the option to look for.</param>
    /// <returns>
    /// A <see cref="CommandLineOption"/> object with the specified name,
    /// or <see langword="null"/> if such option is not found.
    /// </returns>
    public virtual ICommandLineOption  GetOption(string optionName)
    {
      foreach (ICommandLineOption option in options)
        if (string.Compare(option.Name, optionName, StringComparison.OrdinalIgnoreCase) == 0)
          return option;
      return null;
    }

    /// <summary>
    /// Returns the option's attributes.
    /// </summary>
    /// <param name="optionName">The name of the option to look for.</param>
    /// <returns>A collection of the command-line option attributes or <c>null</c> if the option has not found.</returns>
    public virtual IList<ICommandLineOption> GetOptionAttributes(string optionName)
    {
      ICommandLineOption option = GetOption(optionName);
      return option == null ? null : option.Attributes;
    }

    /// <summary>
    /// Gets the list of parameters of the option which found by specified name.
    /// </summary>
    /// <param name="optionName">Option name for search in the number of command line options.</param>
    /// <returns>The list of parameters of option or <b>null</b> if option does not found.</returns>
    public IList<string> GetOptionParameters(string optionName)
    {
      ICommandLineOption option = GetOption(optionName);
      if (option == null)
        return null;

      List<string> parameters = new List<string>();
      foreach (ICommandLineOption attribute in option.Attributes)
        parameters.Add(attribute.Value);
      return parameters;
    }

    /// <summary>
    /// Adds quotes to string if it has separator symbols and doubles quotes in string if it exists.
    /// </summary>
    /// <param name="argument">An original command-line argument.</param>
    /// <returns>A new "fixed" argument string if the original has separate symbols; 
    /// otherwise returns the original string.</returns>
    public static string AddQuotes(string argument)
    {
      if (string.IsNullOrEmpty(argument))
        throw new ArgumentException("argument");

      if (argument.IndexOf(' ') < 0 && argument.IndexOf('\"') < 0)
        return argument;
      else
      {
        StringBuilder tmp = new StringBuilder(argument, argument.Length + 10);

        tmp.Replace("\"", "\"\"");
        return tmp.Insert(0, '\"').Append('\"').ToString();
      }
    }

    /// <summary>
    /// Removes quotes from command-line argument and doubles quotes if they exists.
    /// </summary>
    /// <param name="argument">The command line argument to fix.</param>
    public static string ClearQuotes(string argument)
    {
      if (string.IsNullOrEmpty(argument))
        return argument;

      if (argument.Length < 2)
        return argument;

      if (argument[0] != '\"')
        return argument;

      if (argument[argument.Length - 1] != '\"')
        return argument;

      if (argument.Length == 2)
        return string.Empty;
      else
      {
        StringBuilder tmp = new StringBuilder(argument);
        return tmp.Remove(0, 1).Remove(tmp.Length - 1, 1).Replace("\"\"", "\"").ToString();
      }
    }


    private static int FindEndQuote(string commandLine, int startIndex)
    {
      int endIndex;

      if (string.IsNullOrEmpty(commandLine) || startIndex < 0 || startIndex > commandLine.Length - 2)
        return -1;

      endIndex = startIndex;
      do
      {
        endIndex = commandLine.IndexOf('\"', endIndex + 1);
        if (endIndex < 0)
        {
          endIndex = commandLine.Length;
          break;
        }

        endIndex++;
        if (endIndex == commandLine.Length)
          break;
      } while (commandLine[endIndex] == '\"' || (commandLine[endIndex] == '\'' || commandLine[endIndex - 2] == '\''));

      return endIndex;
    }

    private static string TrimEndWhiteSpaces(string text)
    {
      int lastPosition = text.Length;

      while (lastPosition > 0 && char.IsWhiteSpace(text[lastPosition - 1]))
        lastPosition--;

      if (lastPosition != text.Length)
        text = text.Remove(lastPosition);

      return text;
    }

    private static int IndexOfWhiteSpace(string text, int startIndex)
    {
      int length = text.Length - startIndex;

      for (int i = startIndex; i < startIndex + length; i++)
      {
        if (i >= text.Length)
          return -1;
        if (Char.IsWhiteSpace(text[i]))
          return i;
      }

      return -1;
    }

    public static string GetFilepathWithArgumentLine(string argumentLine)
    {
      if (!String.IsNullOrEmpty(argumentLine))
      {
        string pattern = @"/argfile\:\s?(""?)(?<argPath>.+?\.\w{3})\1(\s|$)";
        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(argumentLine, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        if (match.Groups["argPath"].Success)
          return match.Groups["argPath"].Value;
      }
      return "";
    }
    #endregion
  }
}
