/*
 * Turns the command line into the options for one updater run. Initialize parses the command line
 * with the shared CommandLine parser, using '/' to start an option. It reads each recognised
 * switch, creates the IdeInfo for /idetype, and looks up the IDE executable path. GetInfoString
 * supplies the usage text that Program prints on /help or when parsing fails.
 */
using System;
using System.Linq;
using Devart.Shell;

namespace PkgDefFileUpdater
{
  class Settings
  {
    public string FilePath { get; private set; }

    public string InstallDir { get; private set; }

    public string ProductName { get; private set; }

    public bool Remove { get; private set; }

    public bool RunSetup { get; private set; }

    public IdeInfo Ide { get; private set; }

    public string IdePath { get; private set; }

    public bool ExperimentalHive { get; private set; }

    public bool ShowHelp { get; private set; }

    public static Settings Initialize(string commandLineString)
    {
      // No attribute sign is set, so a value is the next whitespace-separated token. For example,
      // "/file C:\a.pkgdef" gives option "file" with one unnamed attribute, and its Value returns
      // that attribute's value.
      CommandLine cmdLine = new CommandLine('/');
      // Disabling this keeps the first '/' token as an ordinary option instead of moving it into
      // Argument.
      cmdLine.IsTreatFirstArgumentAsMain = false;
      cmdLine.Parse(commandLineString);

      Settings result = new Settings();
      // Options are applied in order, so later ones override earlier ones; for example, "/remove
      // /add" leaves Remove false. Unknown names and the implicit option holding tokens before the
      // first switch are ignored.
      foreach (CommandLineOption option in cmdLine.Options)
      {
        if (IsSwitch(option.Name, "file"))
          result.FilePath = option.Value;
        else
          if (IsSwitch(option.Name, "installdir"))
            result.InstallDir = option.Value;
          else
            if (IsSwitch(option.Name, "product"))
              result.ProductName = option.Value;
            else
              if (IsSwitch(option.Name, "idetype"))
                result.Ide = GetIdeInfo(option.Value);
              else
                if (IsSwitch(option.Name, "add"))
                  result.Remove = false;
                else
                  if (IsSwitch(option.Name, "remove"))
                    result.Remove = true;
                  else
                  if (IsSwitch(option.Name, "exp"))
                    result.ExperimentalHive = true;
                  else
                    if (IsSwitch(option.Name, "setup"))
                      result.RunSetup = true;
                    else
                      if (IsSwitch(option.Name, "help"))
                        result.ShowHelp = true;
      }

      // Computed after the loop, so /idetype may appear anywhere. It is null when no IDE type was
      // given.
      result.IdePath = GetIdeFilePath(result.Ide);

      return result;
    }

    public static string GetInfoString()
    {
      return @"
Options:
  /file <path>        - pkgdef or vsixmanifest file path
  /installdir <path>  - product installation directory
  /product <name>     - product name
  /idetype <type>     - type can be one of the following: SSMS2011, SSMS2014, VS2010, VS2012, VS2013, VS2015
  /add                - add path to pkgdef file (this argument can be skipped)
  /remove             - remove path from pkgdef file
  /exp                - register for experimental hive
  /setup              - run visual studio with /setup key
  /help               - show this help message
";
    }

    /// <summary>
    /// Option names keep the case they were typed in, so the comparison ignores case. TrimStart
    /// also strips any extra leading '/'.
    /// </summary>
    private static bool IsSwitch(string candidate, string switchName)
    {
      candidate = candidate.TrimStart('/');
      return string.Compare(candidate, switchName, StringComparison.OrdinalIgnoreCase) == 0;
    }

    /// <summary>
    /// Matching ignores case. An unknown or missing value throws ArgumentException, which Main
    /// catches and answers with the usage text.
    /// </summary>
    private static IdeInfo GetIdeInfo(string typeString)
    {
      if (string.Equals(Constants.Ssms2011, typeString, StringComparison.OrdinalIgnoreCase))
        return new SSMS2011Info();
      if (string.Equals(Constants.Ssms2014, typeString, StringComparison.OrdinalIgnoreCase))
        return new SSMS2014Info();
      if (string.Equals(Constants.Ssms2016, typeString, StringComparison.OrdinalIgnoreCase))
        return new SSMS2016Info();      
      if (string.Equals(Constants.Vs2010, typeString, StringComparison.OrdinalIgnoreCase))
        return new VS2010Info();
      if (string.Equals(Constants.Vs2012, typeString, StringComparison.OrdinalIgnoreCase))
        return new VS2012Info();
      if (string.Equals(Constants.Vs2013, typeString, StringComparison.OrdinalIgnoreCase))
        return new VS2013Info();
      if (string.Equals(Constants.Vs2015, typeString, StringComparison.OrdinalIgnoreCase))
        return new VS2015Info();
      throw new ArgumentException();
    }

    /// <summary>
    /// Returns null when no IDE type was given; otherwise it delegates to the registry lookup of
    /// the chosen IdeInfo.
    /// </summary>
    private static string GetIdeFilePath(IdeInfo ideInfo)
    {
      if (ideInfo == null)
        return null;

      return ideInfo.GetIdeFilePath();
    }
  }
}
