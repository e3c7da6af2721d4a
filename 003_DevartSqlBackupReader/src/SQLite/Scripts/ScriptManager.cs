/*
 * Loads SQL scripts and a stop-word list that are embedded in the assembly, and hands them out per
 * server version. Every property reads its resource again on each get; nothing is cached. A
 * resource name is the class namespace, a dot, the script name and ".sql", or "StopWords.txt" for
 * the stop words. Several versions share one resource, so changing a shared script changes every
 * version that uses it.
 */
using System;
using System.IO;
using System.Reflection;

namespace Devart.SqlBackupReader.SQLite.Scripts
{
  /// <summary>
  /// The SQLite scripts that rebuild the catalog, embedded as resources named after each property.
  /// </summary>
  internal static class ScriptManager
  {
    /// <summary>
    /// The parts are joined in the order shown: 2005 uses its base tables plus only the common
    /// part, 2008 adds its own extra part through SysTables2008, and 2012 appends one more extra
    /// part after that.
    /// </summary>
    public static string SQLiteSysTables2005 { get { return GetScript("BaseTables2005") + GetScript("SysTablesCommon"); } }
    public static string SQLiteSysTables2008 { get { return GetScript("BaseTables2008") + SysTables2008; } }
    public static string SQLiteSysTables2012 { get { return GetScript("BaseTables2012") + SysTables2008 + GetScript("SysTables2012Extra"); } }
    /// <summary>
    /// 2016 returns exactly the 2012 script.
    /// </summary>
    public static string SQLiteSysTables2016 { get { return SQLiteSysTables2012; } }

    /// <summary>
    /// A format string: {0} is the server version year.
    /// </summary>
    public static string SQLitePredefinedTables { get { return GetScript("SQLitePredefinedTables"); } }

    public static string SQLiteBaseStructureView2005 { get { return GetScript("BaseStructureView2005"); } }
    public static string SQLiteBaseStructureView2008 { get { return GetScript("BaseStructureView"); } }
    public static string SQLiteBaseStructureView2012 { get { return GetScript("BaseStructureView"); } }
    public static string SQLiteBaseStructureView2016 { get { return GetScript("BaseStructureView"); } }
    public static string SQLiteColumnIndexes2005 { get { return GetScript("ColumnIndexes2005"); } }
    public static string SQLiteColumnIndexes2008 { get { return GetScript("ColumnIndexes"); } }
    public static string SQLiteColumnIndexes2012 { get { return GetScript("ColumnIndexes"); } }
    public static string SQLiteColumnIndexes2016 { get { return GetScript("ColumnIndexes"); } }
    /// <summary>
    /// 2005 and 2008 each have three sys-view scripts, while 2012 and 2016 have only the first two,
    /// and all versions read the same shared resources.
    /// </summary>
    public static string SQLiteSysViews2005_0 { get { return GetScript("SysViews_0"); } }
    public static string SQLiteSysViews2005_1 { get { return GetScript("SysViews_1"); } }
    public static string SQLiteSysViews2005_2 { get { return GetScript("SysViews_2"); } }
    public static string SQLiteSysViews2008_0 { get { return GetScript("SysViews_0"); } }
    public static string SQLiteSysViews2008_1 { get { return GetScript("SysViews_1"); } }
    public static string SQLiteSysViews2008_2 { get { return GetScript("SysViews_2"); } }
    public static string SQLiteSysViews2012_0 { get { return GetScript("SysViews_0"); } }
    public static string SQLiteSysViews2012_1 { get { return GetScript("SysViews_1"); } }
    public static string SQLiteSysViews2016_0 { get { return GetScript("SysViews_0"); } }
    public static string SQLiteSysViews2016_1 { get { return GetScript("SysViews_1"); } }

    /// <summary>
    /// "word|lcid" lines.
    /// </summary>
    public static string StopWords { get { return GetResource("StopWords.txt"); } }

    /// <summary>
    /// The common part followed by the 2008 extra part, which both the 2008 and 2012 sys-table
    /// scripts use.
    /// </summary>
    private static string SysTables2008
    {
      get { return GetScript("SysTablesCommon") + GetScript("SysTables2008Extra"); }
    }

    private static string GetScript(string name)
    {
      return GetResource(name + ".sql");
    }

    private static string GetResource(string name)
    {
      string resourceName = typeof(ScriptManager).Namespace + "." + name;
      using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
      {
        // GetManifestResourceStream returns null when no resource has that name, so this check
        // turns a misnamed script into an explicit error.
        if (stream == null)
          throw new InvalidOperationException(string.Format("Script '{0}' is not embedded.", resourceName));
        // StreamReader detects the encoding from a byte-order mark and falls back to UTF-8 if
        // there is none.
        using (StreamReader reader = new StreamReader(stream))
          return reader.ReadToEnd();
      }
    }
  }
}
