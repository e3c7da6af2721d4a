/*
 * Runs PkgDefFileUpdater.exe through ProgramRunner against files in a temporary folder. Each run
 * has HOME and the XDG data folder set inside that folder, so per-user extension folders resolve
 * inside it. Tests cover the help text, copying a package or manifest into the experimental
 * extensions folder and removing it, installing into an IDE folder taken from the registry and
 * running its setup, and editing PkgDefSearchPath in place.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Devart.Tests.Programs
{
  public class PkgDefFileUpdaterTests
  {
    const string Program = "PkgDefFileUpdater.exe";
    /// <summary>
    /// Relative to the runner folder, because CreateRunner points the data folder at its
    /// .local/share.
    /// </summary>
    const string ExperimentalFolder = ".local/share/Microsoft/VisualStudio/14.0Exp/Extensions/Devart/Prod";

    /// <summary>
    /// Paths the program derives from the user's home and data folders then fall inside the
    /// runner's temporary folder.
    /// </summary>
    static ProgramRunner CreateRunner()
    {
      ProgramRunner runner = new ProgramRunner();
      runner.Environment["HOME"] = runner.Folder;
      runner.Environment["XDG_DATA_HOME"] = runner.PathOf(".local/share");
      return runner;
    }

    [Fact]
    public void HelpAndUnknownIdeTypePrintInfo()
    {
      using (ProgramRunner runner = CreateRunner())
      {
        runner.Run(Program, "/help");
        Assert.Contains("/idetype <type>", runner.Output);
        // An unknown IDE type prints the same usage text as /help.
        runner.Run(Program, "/file a.pkgdef /idetype VS2099");
        Assert.Contains("/idetype <type>", runner.Output);
      }
    }

    [Fact]
    public void UserPackageGoesToExperimentalExtensionsAndIsRemoved()
    {
      using (ProgramRunner runner = CreateRunner())
      {
        File.WriteAllText(runner.PathOf("Sample.pkgdef"), "[$RootKey$\\Packages\\{1}]\n\"CodeBase\"=\"Sample.dll\"\n\"Other\"=\"x\"\n");
        // /exp writes a copy in which only CodeBase changes, to the install dir joined with its
        // value. The joined path uses the platform's separator. The other lines stay as they were.
        runner.Run(Program, "/file Sample.pkgdef /installdir inst /product Prod /idetype VS2015 /exp");

        string copy = runner.PathOf(Path.Combine(ExperimentalFolder, "Sample.pkgdef"));
        Assert.Equal(new[] { "[$RootKey$\\Packages\\{1}]", "\"CodeBase\"=\"" + Path.Combine("inst", "Sample.dll") + "\"", "\"Other\"=\"x\"" },
          File.ReadAllLines(copy));

        // /remove deletes the copy and also its now-empty Prod folder.
        runner.Run(Program, "/file Sample.pkgdef /installdir inst /product Prod /idetype VS2015 /exp /remove");
        Assert.False(File.Exists(copy));
        Assert.False(Directory.Exists(Path.GetDirectoryName(copy)));
      }
    }

    [Fact]
    public void UserPackageGoesToRegisteredIdeAndSetupStartsIt()
    {
      using (ProgramRunner runner = CreateRunner())
      {
        // A shell script stands in for devenv.exe and writes its arguments to setup.log next to
        // itself; chmod makes it runnable.
        string ide = runner.PathOf("ide") + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(ide);
        File.WriteAllText(ide + "devenv.exe", "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/setup.log\"\n");
        System.Diagnostics.Process.Start("chmod", "+x " + ide + "devenv.exe").WaitForExit();
        File.WriteAllText(runner.PathOf("Sample.pkgdef"), "\"CodeBase\"=\"Sample.dll\"\n");
        // The program finds the IDE folder through this InstallDir value; the package lands under
        // it in Extensions/Devart/Prod.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\VisualStudio\14.0"))
        {
          key.SetValue("InstallDir", ide);
          key.Flush();
        }
        try
        {
          runner.Run(Program, "/file Sample.pkgdef /installdir inst /product Prod /idetype VS2015 /setup");
        }
        finally
        {
          // Deleted in finally so the key is gone even if Run throws and cannot affect later
          // tests.
          Registry.LocalMachine.DeleteSubKeyTree(@"Software\Microsoft\VisualStudio\14.0");
        }

        Assert.True(File.Exists(Path.Combine(ide, "Extensions/Devart/Prod/Sample.pkgdef")));
        Assert.Equal("/setup", File.ReadAllText(ide + "setup.log").Trim());
      }
    }

    [Fact]
    public void SystemPackageSearchPathIsExtendedAndReducedInPlace()
    {
      using (ProgramRunner runner = CreateRunner())
      {
        string file = runner.PathOf("devenv.pkgdef");
        File.WriteAllText(file, "[$Initialization$]\n\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;$RootFolder$\\Common7\"\n");
        // The double backslash in the argument ends up as a single one in the file. The folder is
        // appended after the existing entries, followed by a semicolon.
        runner.Run(Program, "/file ./devenv.pkgdef /installdir C:\\\\P /idetype VS2015");
        Assert.Equal("\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;$RootFolder$\\Common7;C:\\P;\"", File.ReadAllLines(file)[1]);

        // A second run finds C:\P already present and does not add it again.
        runner.Run(Program, "/file ./devenv.pkgdef /installdir C:\\\\P /idetype VS2015");
        Assert.Equal("\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;$RootFolder$\\Common7;C:\\P;\"", File.ReadAllLines(file)[1]);

        // /remove cuts C:\P but keeps the semicolon it had added after Common7.
        runner.Run(Program, "/file ./devenv.pkgdef /installdir C:\\\\P /idetype VS2015 /remove");
        Assert.Equal("\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;$RootFolder$\\Common7;\"", File.ReadAllLines(file)[1]);

        // another folder that starts with the same path is neither taken for it nor cut
        File.WriteAllText(file, "[$Initialization$]\n\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;C:\\P2\"\n");
        // C:\P2 begins with C:\P, yet C:\P is still appended and later removed on its own.
        runner.Run(Program, "/file ./devenv.pkgdef /installdir C:\\\\P /idetype VS2015");
        Assert.Equal("\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;C:\\P2;C:\\P;\"", File.ReadAllLines(file)[1]);
        runner.Run(Program, "/file ./devenv.pkgdef /installdir C:\\\\P /idetype VS2015 /remove");
        Assert.Equal("\"PkgDefSearchPath\"=\"$ApplicationExtensionsFolder$;C:\\P2;\"", File.ReadAllLines(file)[1]);
      }
    }

    [Fact]
    public void ManifestPathsMoveUnderInstallDir()
    {
      using (ProgramRunner runner = CreateRunner())
      {
        File.WriteAllText(runner.PathOf("ext.vsixmanifest"),
          "<PackageManifest>\n<Icon>icon.png</Icon>\n<PreviewImage>preview.png</PreviewImage>\n" +
          "<Asset Type=\"Microsoft.VisualStudio.MefComponent\" Path=\"Ext.dll\" />\n<MefComponent>Mef.dll</MefComponent>\n</PackageManifest>\n");
        // The manifest goes to the same experimental folder as a package.
        runner.Run(Program, "/file ext.vsixmanifest /installdir inst /product Prod /idetype VS2015 /exp");

        // Icon, PreviewImage, the Asset Path attribute and MefComponent each get "inst/" in front,
        // with a forward slash.
        Assert.Equal(new[] {
          "<PackageManifest>", "<Icon>inst/icon.png</Icon>", "<PreviewImage>inst/preview.png</PreviewImage>",
          "<Asset Type=\"Microsoft.VisualStudio.MefComponent\" Path=\"inst/Ext.dll\" />", "<MefComponent>inst/Mef.dll</MefComponent>", "</PackageManifest>" },
          File.ReadAllLines(runner.PathOf(Path.Combine(ExperimentalFolder, "ext.vsixmanifest"))));
      }
    }
  }
}
