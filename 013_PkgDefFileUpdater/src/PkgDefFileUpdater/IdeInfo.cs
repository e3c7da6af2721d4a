/*
 * Finds where each supported IDE lives by reading the Windows registry. Each concrete class fixes
 * a type, a version string and an executable base name. The SSMS classes read the StubExePath
 * value under an AppEnv key, and the VS classes read InstallDir under the VisualStudio key.
 * Settings creates one of these from /idetype. Program then calls GetExtensionsFolder to place
 * copied files, and Settings calls GetIdeFilePath to locate the executable for /setup. Later
 * versions inherit from an earlier one and override only the properties that differ.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace PkgDefFileUpdater
{
  /// <summary>
  /// Subclasses supply the version used in the registry key templates. A null return from the path
  /// methods means the registry held no value.
  /// </summary>
  abstract class IdeInfo
  {
    public abstract IdeType Type { get; }

    public abstract string TypeString { get; }

    public abstract string VersionString { get; }

    public abstract string IdeFileName { get; }

    public abstract string GetIdeFilePath();
    
    public abstract string GetExtensionsFolder(Settings settings);

    protected abstract string GetInstallDir();

    /// <summary>
    /// Registry.GetValue returns null when the key does not exist, and it returns the null default
    /// when the value name is missing. Either way callers receive null rather than an exception.
    /// </summary>
    protected string GetRegistryValue(string registryPath, string valueName)
    {
      return (string)Registry.GetValue(registryPath, valueName, null);
    }
  }

  class SSMS2011Info : IdeInfo
  {
    public override IdeType Type
    {
      get { return IdeType.SSMS2011; }
    }

    public override string TypeString
    {
      get { return Constants.Ssms2011; }
    }

    public override string VersionString
    {
      get { return "11.0"; }
    }

    public override string IdeFileName
    {
      get { return Constants.Ssms; }
    }

    /// <summary>
    /// Returns the StubExePath value itself, which is the full path of the executable. For
    /// VersionString 12.0 the key read is ...\Apps\ssms_12.0\.
    /// </summary>
    public override string GetIdeFilePath()
    {
      string registryPath = string.Format("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\AppEnv\\10.0\\Apps\\ssms_{0}\\", VersionString);

      return GetRegistryValue(registryPath, "StubExePath");
    }

    /// <summary>
    /// Ignores the settings argument, so /exp has no effect for SSMS types. The extensions folder
    /// is always the Extensions folder beside the executable.
    /// </summary>
    public override string GetExtensionsFolder(Settings settings)
    {
      string installDir = GetInstallDir();

      if (string.IsNullOrEmpty(installDir))
      {
        return null;
      }

      return Path.Combine(installDir, "Extensions");
    }

    /// <summary>
    /// Path.GetDirectoryName returns null for a null path, so a missing registry value yields null,
    /// and GetExtensionsFolder then returns null.
    /// </summary>
    protected override string GetInstallDir()
    {
      string registryPath = string.Format("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\AppEnv\\10.0\\Apps\\ssms_{0}\\", VersionString);
      string path = GetRegistryValue(registryPath, "StubExePath");
      return Path.GetDirectoryName(path);
    }
  }

  class SSMS2014Info : SSMS2011Info
  {
    public override IdeType Type
    {
      get { return IdeType.SSMS2014; }
    }

    public override string TypeString
    {
      get { return Constants.Ssms2014; }
    }

    public override string VersionString
    {
      get { return "12.0"; }
    }
  }

  class SSMS2016Info : SSMS2014Info
  {
    public override IdeType Type
    {
      get { return IdeType.SSMS2016; }
    }

    public override string TypeString
    {
      get { return Constants.Ssms2016; }
    }

    public override string VersionString
    {
      get { return "13.0"; }
    }

    /// <summary>
    /// Tries the AppEnv 10.0 key first and falls back to the 14.0 key when no StubExePath is found
    /// there. Only the install directory gets this fallback; IdePath still comes from the inherited
    /// GetIdeFilePath, which reads the 10.0 key.
    /// </summary>
    protected override string GetInstallDir()
    {
      string registryPath = string.Format("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\AppEnv\\10.0\\Apps\\ssms_{0}\\", VersionString);
      string path = GetRegistryValue(registryPath, "StubExePath");
      if (string.IsNullOrEmpty(path)) {
        registryPath = string.Format("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\AppEnv\\14.0\\Apps\\ssms_{0}\\", VersionString);      
        path = GetRegistryValue(registryPath, "StubExePath");
      }
      return Path.GetDirectoryName(path);
    }
  }

  class VS2010Info : IdeInfo
  {
    public override IdeType Type
    {
      get { return IdeType.VS2010; }
    }

    public override string TypeString
    {
      get { return Constants.Vs2010; }
    }

    public override string VersionString
    {
      get { return "10.0"; }
    }

    public override string IdeFileName
    {
      get { return Constants.Devenv; }
    }

    /// <summary>
    /// Formats Constants.VSRegistry with the version, so VS2015 reads ...\VisualStudio\14.0\ and
    /// returns its InstallDir value.
    /// </summary>
    protected override string GetInstallDir()
    {
      string registryPath = string.Format(Constants.VSRegistry, VersionString);
      return GetRegistryValue(registryPath, "InstallDir");
    }

    /// <summary>
    /// Uses plain concatenation, so the registry directory must end in a separator. For example,
    /// C:\VS\Common7\IDE\ becomes C:\VS\Common7\IDE\devenv.exe.
    /// </summary>
    public override string GetIdeFilePath()
    {
      return GetInstallDir() + Constants.Devenv + ".exe";
    }

    /// <summary>
    /// With /exp the folder is per-user under local application data and does not depend on the
    /// registry. Otherwise it is the Extensions folder inside InstallDir.
    /// </summary>
    public override string GetExtensionsFolder(Settings settings)
    {
      if (settings.ExperimentalHive)
      {
        string result = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        string version = settings.ExperimentalHive ? VersionString + "Exp" : VersionString;
        // For VS2015 this yields <LocalAppData>\Microsoft\VisualStudio\14.0Exp\Extensions.
        return Path.Combine(result, @"Microsoft\VisualStudio", version, "Extensions");
      }
      else
      {
        string installDir = GetInstallDir();

        if (string.IsNullOrEmpty(installDir))
        {
          return null;
        }

        return Path.Combine(installDir, "Extensions");
      }
    }
  }

  class VS2012Info : VS2010Info
  {
    public override IdeType Type
    {
      get { return IdeType.VS2012; }
    }

    public override string TypeString
    {
      get { return Constants.Vs2012; }
    }

    public override string VersionString
    {
      get { return "11.0"; }
    }
  }

  class VS2013Info : VS2010Info
  {
    public override IdeType Type
    {
      get { return IdeType.VS2013; }
    }

    public override string TypeString
    {
      get { return Constants.Vs2013; }
    }

    public override string VersionString
    {
      get { return "12.0"; }
    }
  }

  class VS2015Info : VS2010Info
  {
    public override IdeType Type
    {
      get { return IdeType.VS2015; }
    }

    public override string TypeString
    {
      get { return Constants.Vs2015; }
    }

    public override string VersionString
    {
      get { return "14.0"; }
    }
  }
}
