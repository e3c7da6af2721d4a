/*
 * Rewrites the lines of a .pkgdef or .vsixmanifest file so that the paths in it point at the
 * product installation directory. The base class loads the whole file into memory when it is
 * constructed. It passes every line through the subclass's UpdateLine and writes the lines out
 * only when asked. Program builds one subclass per run, calls UpdateContent, and calls SaveContent
 * only if UpdateContent reports a change. The system pkgdef variant edits the PkgDefSearchPath
 * list in place. The user pkgdef and manifest variants prefix relative file names with InstallDir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PkgDefFileUpdater
{
  abstract class IntegrationFile
  {
    Settings settings;
    List<string> fileLines;

    /// <summary>
    /// Reads Settings.FilePath immediately, so the file must exist before construction; Program
    /// checks File.Exists first.
    /// </summary>
    public IntegrationFile(Settings settings)
    {
      this.settings = settings;
      this.fileLines = File.ReadLines(settings.FilePath).ToList();
    }

    public Settings Settings
    {
      get { return settings; }
    }

    public virtual bool IsSystem
    {
      get { return false; }
    }

    /// <summary>
    /// Creates the target directory when it is missing, so a copy can be written into a fresh
    /// Extensions\Devart\&lt;product&gt; folder. A null or empty path writes nothing.
    /// </summary>
    public void SaveContent(string path)
    {
      if (fileLines != null && !String.IsNullOrEmpty(path))
      {
        string dirPath = Path.GetDirectoryName(path);
        if (!Directory.Exists(dirPath))
          Directory.CreateDirectory(dirPath);
        File.WriteAllLines(path, fileLines);
      }
    }

    public bool UpdateContent()
    {
      bool result = false;
      for (int i = 0; i < fileLines.Count; i++)
      {
        string line = fileLines[i];
        // Uses |= rather than a short-circuiting test, so every line is rewritten even after an
        // earlier line has reported a change.
        result |= UpdateLine(ref  line);
        fileLines[i] = line;
      }

      return result;
    }

    protected abstract bool UpdateLine(ref string line);
  }

  class SystemPackageFile : IntegrationFile
  {
    public SystemPackageFile(Settings settings)
      : base(settings)
    {
    }

    public override bool IsSystem
    {
      get { return true; }
    }

    /// <summary>
    /// Only a line containing the quoted key "PkgDefSearchPath" is touched. /remove deletes the
    /// InstallDir entry. /add appends InstallDir before the closing quote, but only when it is not
    /// already listed, which makes repeated adds report no change.
    /// </summary>
    protected override bool UpdateLine(ref string line)
    {
      bool result = false;

      if (line.Contains("\"PkgDefSearchPath\""))
      {
        int searchIndex = IndexOfEntry(line, Settings.InstallDir);
        if (Settings.Remove)
        {
          result = searchIndex > 0;
          if (result)
          {
            int length = Settings.InstallDir.Length;
            // IndexOfEntry guarantees that a character follows the entry, so this index is in
            // range. Any trailing separator is removed with the entry: "$A$;C:\P;$B$" becomes
            // "$A$;$B$".
            if (line[searchIndex + length] == ';')
              length++;
            line = line.Remove(searchIndex, length);
          }
        }
        else
        {
          if (searchIndex < 0)
          {
            searchIndex = line.LastIndexOf('"');
            result = searchIndex > 0;
            if (result)
            {
              // A separator is added first only when one is not already present. For example, with
              // InstallDir C:\P, "$A$" becomes "$A$;C:\P;".
              string text = line[searchIndex - 1] == ';' ? string.Empty : ";";
              text += Settings.InstallDir + ';';
              line = line.Insert(searchIndex, text);
            }
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Accepts a match only when the entry is a whole list element, with ';' or '"' on both sides.
    /// For example, C:\P is not found inside "C:\Prog;" but is found in "C:\P;". An entry at index
    /// 0 is never accepted.
    /// </summary>
    private static int IndexOfEntry(string line, string entry)
    {
      int index = line.IndexOf(entry);
      while (index >= 0 && index < line.Length)
      {
        int end = index + entry.Length;
        if (index > 0 && (line[index - 1] == ';' || line[index - 1] == '"')
          && end < line.Length && (line[end] == ';' || line[end] == '"'))
          return index;
        index = line.IndexOf(entry, index + 1);
      }
      return -1;
    }
  }

  class UserPackageFile : IntegrationFile
  {
    public UserPackageFile(Settings settings)
      : base(settings)
    {
    }

    /// <summary>
    /// Replaces the quoted value after '=' on a "CodeBase" line. For example, "CodeBase"="X.dll"
    /// with InstallDir C:\P becomes "CodeBase"="C:\P\X.dll". Path.Combine returns a rooted value
    /// unchanged, and any CodeBase line counts as a change.
    /// </summary>
    protected override bool UpdateLine(ref string line)
    {
      int pathIndex = line.IndexOf("\"CodeBase\"");
      if (pathIndex >= 0)
      {
        int oldPathIndex = line.IndexOf('=', pathIndex) + 1;
        oldPathIndex = line.IndexOf('"', oldPathIndex) + 1;
        int oldPathLastIndex = line.IndexOf('"', oldPathIndex);
        string oldPath = line.Substring(oldPathIndex, oldPathLastIndex - oldPathIndex);
        string newPath = Path.Combine(Settings.InstallDir, oldPath);
        line = line.Remove(oldPathIndex, oldPathLastIndex - oldPathIndex).Insert(oldPathIndex, newPath);

        return true;
      }

      return false;
    }

  }

  class VsixManifestFile : IntegrationFile
  {
    public VsixManifestFile(Settings settings)
      : base(settings)
    {
    }

    /// <summary>
    /// Tries the MefComponent Asset attribute, then Icon, then PreviewImage, and finally the
    /// MefComponent element. Only the first pattern that matches is rewritten. The fileName group
    /// allows only word characters, whitespace and dots, so an already rooted path containing ':'
    /// or '\' is not matched and is not prefixed twice.
    /// </summary>
    protected override bool UpdateLine(ref string line)
    {
      System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(line, @"<Asset\s+Type=""Microsoft.VisualStudio.MefComponent""\s+Path=""(?<fileName>[\w\s.]+)""\s*/>",
        System.Text.RegularExpressions.RegexOptions.IgnoreCase);
      if (match == null || !match.Success)
        match = System.Text.RegularExpressions.Regex.Match(line, @"<Icon>\s*(?<fileName>[\w\s.]+)\s*</Icon>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
      if (match == null || !match.Success)
        match = System.Text.RegularExpressions.Regex.Match(line, @"<PreviewImage>\s*(?<fileName>[\w\s.]+)\s*</PreviewImage>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
      if (UpdateFilePath(match, ref line))
        return true;

      match = System.Text.RegularExpressions.Regex.Match(line, @"<MefComponent>(?<fileName>[\w\s.]+)</MefComponent>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
      if (UpdateFilePath(match, ref line))
        return true;

      return false;
    }

    /// <summary>
    /// Replaces only the captured file name, using its index and length, and keeps the rest of the
    /// line as it was.
    /// </summary>
    private bool UpdateFilePath(System.Text.RegularExpressions.Match match, ref string line)
    {
      if (match != null && match.Success)
      {
        System.Text.RegularExpressions.Group group = match.Groups["fileName"];
        string newPath = Path.Combine(Settings.InstallDir, group.Value);
        line = line.Remove(group.Index, group.Length).Insert(group.Index, newPath);
        return true;
      }

      return false;
    }
  }
}
