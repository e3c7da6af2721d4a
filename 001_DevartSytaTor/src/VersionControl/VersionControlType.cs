/*
 * Version control systems a repository can use; six members carry a Description attribute with a
 * display name, while WorkingFolder and CommandLine carry none.
 */
using System.ComponentModel;

namespace Devart.SytaTor.VersionControl
{
  public enum VersionControlType
  {
    [Description("Team Foundation Server (TFS)")]
    Tfs,

    [Description("Subversion (SVN)")]
    Svn,

    [Description("SourceGear Vault")]
    Vault,

    [Description("Perforce (P4)")]
    Perforce,

    [Description("Git")]
    Git,

    [Description("Mercurial")]
    Mercurial,

    WorkingFolder,
    CommandLine
  }
}
