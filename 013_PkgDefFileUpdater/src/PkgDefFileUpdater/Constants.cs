/*
 * Holds the constants shared by the updater. Program matches file names and extensions against
 * them, and Settings maps the /idetype strings to IdeInfo subclasses.
 */
namespace PkgDefFileUpdater
{
  static class Constants
  {
    public const string PkgDefExt = ".pkgdef";
    public const string VsixManifestExt = ".vsixmanifest";

    public const string Ssms = "ssms";
    public const string Devenv = "devenv";

    public const string Ssms2011 = "SSMS2011";
    public const string Ssms2014 = "SSMS2014";
    public const string Ssms2016 = "SSMS2016";

    public const string Vs2010 = "VS2010";
    public const string Vs2012 = "VS2012";
    public const string Vs2013 = "VS2013";
    public const string Vs2015 = "VS2015";

    /// <summary>
    /// {0} receives an IdeInfo.VersionString such as 14.0. VS2010Info and its subclasses read the
    /// InstallDir value under the resulting key.
    /// </summary>
    public const string VSRegistry = @"HKEY_LOCAL_MACHINE\Software\Microsoft\VisualStudio\{0}\";
    public const string SSMSRegistry = @"HKEY_LOCAL_MACHINE\Software\Microsoft\AppEnv\10.0\Apps\ssms_{0}\";
    public const string SSMS2016Registry = @"HKEY_LOCAL_MACHINE\Software\Microsoft\AppEnv\14.0\Apps\ssms_{0}\";
  }
}
