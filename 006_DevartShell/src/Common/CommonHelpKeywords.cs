using System.Collections.Generic;

namespace Devart.Shell.Common {
  /// <summary>
  /// The program's help-keyword table: each module adds its keys and the online page names they open.
  /// </summary>
  public static class CommonHelpKeywords {
    private static readonly Dictionary<string, string> webKeywords = new Dictionary<string, string>();

    public static void AddWebKeywordTable(Dictionary<string, string> keywords) {
      lock (webKeywords) {
        foreach (KeyValuePair<string, string> keyword in keywords)
          webKeywords[keyword.Key] = keyword.Value;
      }
    }
  }
}
