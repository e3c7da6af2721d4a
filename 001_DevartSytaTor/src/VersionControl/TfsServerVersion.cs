/*
 * Values start at 1, so Tfs2008 is 2 and TfsCloud is 4, and the default value 0 matches no member.
 */
namespace Devart.SytaTor.VersionControl
{
  public enum TfsServerVersion
  {
    Tfs2005 = 1,

    Tfs2008,

    Tfs2010,

    TfsCloud,

    Tfs2012,

    Tfs2013,

    Tfs2015
  }
}
