namespace Devart.SqlBackupReader
{
  using System;
  using System.Collections.Generic;
  using System.Text;

  internal static partial class CollationHelper
  {
    /// <summary>
    /// Fixed collation ids are looked up here first; the bit-field decoding in GetCodePage is only
    /// the fallback for ids not in this table.
    /// </summary>
    private static Dictionary<int, int> collIdToCP = CollToCPMapping();

    /// <summary>
    /// Single-entry cache of the last resolved collation; -1 means empty, so the first call always
    /// builds an encoding.
    /// </summary>
    static int collationID = -1;
    private static Encoding encoding;

    private static object encodingSync = new object();

    /// <summary>
    /// Returns the encoding for a collation id, reusing the cached one when the id matches the last
    /// request. The lock is not held while the encoding is built, so two threads may both build
    /// one; the last writer wins, which is harmless because both results are equal.
    /// </summary>
    internal static Encoding GetEncoding(int Id)
    {
      lock (encodingSync)
      {
        if (Id == collationID)
          return encoding;
      }

      // Throws ArgumentException for ids with no known code page, and the cache is left unchanged
      // in that case.
      Encoding enc = Encoding.GetEncoding(CodePageFromCollationID(Id));

      lock (encodingSync)
      {
        collationID = Id;
        encoding = enc;

        return enc;
      }
    }

    /// <summary>
    /// Decodes a collation id as bit fields: the upper 16 bits select the comparison style, the low
    /// 7 bits a locale group. For example, 0x34000005 gives comparatorId 13312 and flags 5, so code
    /// page 1252.
    /// </summary>
    private static bool GetCodePage(int collationID, out int codePage)
    {
      int comparatorId = collationID >> 16;
      int comparisonFlags = collationID & 0x7F;

      switch (comparatorId)
      {
        case 3403:
        case 3500:
        case 3502:
        case 18177:
        case 18179:
          codePage = 1256; // Code Page Identifier for Arabic (Windows)
          return true;

        case 13312:
        case 13314:
        case 13568:
        case 13570:
        case 18176:
        case 18178:
          switch (comparisonFlags)
          {
            // Code page 0 is returned as a valid result, and Encoding.GetEncoding(0) yields the
            // system default encoding.
            case 0:
              codePage = 0;
              return true;
            case 1:
              codePage = 1256; // Code Page Identifier for Arabic (Windows)
              return true;
            case 4:
              codePage = 1250; // Code Page Identifier for Central European (Windows)
              return true;
            case 5:
              codePage = 1252; // Code Page Identifier for Western European (Windows)
              return true;
            case 7:
              codePage = 1253; // Code Page Identifier for Greek (Windows)
              return true;
            case 8:
            case 9:
            case 10:
            case 11:
              codePage = 1252; // Code Page Identifier for Western European (Windows)
              return true;
            case 12:
              codePage = 1255; // Code Page Identifier for Hebrew (Windows)
              return true;
            case 13:
              codePage = 1250; // Code Page Identifier for Central European (Windows)
              return true;
            case 14:
              codePage = 1252; // Code Page Identifier for Western European (Windows)
              return true;
            case 19:
            case 20:
              codePage = 1250; // Code Page Identifier for Central European (Windows)
              return true;
            case 21:
              codePage = 1251; // Code Page Identifier for Cyrillic (Windows)
              return true;
            case 22:
            case 23:
            case 24:
              codePage = 1250; // Code Page Identifier for Central European (Windows)
              return true;
            case 25:
              codePage = 874; // Code Page Identifier for Thai
              return true;
            case 26:
              codePage = 1254; // Code Page Identifier for Turkish (Windows)
              return true;
            case 27:
              codePage = 1251; // Code Page Identifier for Cyrillic (Windows)
              return true;
            case 28:
              codePage = 1250; // Code Page Identifier for Central European (Windows)
              return true;
            case 29:
            case 30:
            case 31:
              codePage = 1257; // Code Page Identifier for Baltic (Windows)
              return true;
            case 32:
              codePage = 1258; // Code Page Identifier for Vietnamese (Windows)
              return true;
            case 48:
              codePage = 932; // Code Page Identifier for Japanese
              return true;
            case 49:
              codePage = 936; // Code Page Identifier for Simplified Chinese
              return true;
            case 52:
              codePage = 950; // Code Page Identifier for Traditional Chinese
              return true;
            case 53:
              codePage = 0;
              return true;
            case 54:
              codePage = 1254; // Code Page Identifier for Turkish (Windows)
              return true;
            case 55:
              codePage = 1251; // Code Page Identifier for Cyrillic (Windows)
              return true;
            case 56:
              codePage = 1254; // Code Page Identifier for Turkish (Windows)
              return true;
            case 57:
            case 58:
              codePage = 1251; // Code Page Identifier for Cyrillic (Windows)
              return true;
            case 59:
            case 60:
              codePage = 0;
              return true;
            case 61:
              codePage = 1251; // Code Page Identifier for Cyrillic (Windows)
              return true;
            case 62:
              codePage = 950; // Code Page Identifier for Traditional Chinese
              return true;
            case 63:
              // This gives 1200 (UTF-16 little-endian) rather than an ANSI code page.
              codePage = Encoding.Unicode.CodePage;
              return true;
            case 64:
              codePage = 949; // Code Page Identifier for Korean Wansung
              return true;
            default:
              codePage = -1;
              return false;
          }

        case 30976:
          codePage = 1252; // Code Page Identifier for Western European (Windows)
          return true;

        default:
          codePage = -1;
          return false;
      }
    }

    /// <summary>
    /// The mapping table wins over the bit-field decoding, so an id present in both resolves to the
    /// table's value.
    /// </summary>
    public static int CodePageFromCollationID(int id)
    {
      int codePage;
      if (collIdToCP.TryGetValue(id, out codePage))
        return codePage;
      
      if (GetCodePage(id, out codePage))
        return codePage;
      
      throw new ArgumentException(string.Format("Invalid CodePage for collation id {0}", id));
    }

    public static string CollationNameFromId(int id)
    {
      // An unknown id leaves the empty string in place, because TryGetValue overwrites it with
      // null only on a miss; so callers get null, not "", for unknown ids.
      string name = "";
      CollationNames().TryGetValue(id, out name);
      return name;
    }
  }
}
