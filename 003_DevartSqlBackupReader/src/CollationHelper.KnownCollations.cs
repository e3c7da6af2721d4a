namespace Devart.SqlBackupReader
{
  using System.Collections.Generic;

  internal static partial class CollationHelper
  {
    /// <summary>
    /// Code pages of collation ids whose bit fields GetCodePage does not cover.
    /// </summary>
    private static Dictionary<int, int> CollToCPMapping()
    {
      return new Dictionary<int, int>
      {
        { 53256, 1252 } // Latin1_General_CI_AS
      };
    }

    /// <summary>
    /// Names of the collation ids known here, built on first use.
    /// </summary>
    private static Dictionary<int, string> CollationNames()
    {
      if (collationNames == null)
        collationNames = new Dictionary<int, string>
        {
          { 53256, "Latin1_General_CI_AS" },
          { 872468488, "SQL_Latin1_General_CP1_CI_AS" }
        };
      return collationNames;
    }
  }
}
