using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Devart.Shell.Common.Utils {
  public static class FileUtils {
    // The characters Windows refuses in a file name and in a folder path, checked on every system alike.
    private static readonly char[] invalidFileNameChars = "\"<>|:*?\\/".ToCharArray();
    private static readonly char[] invalidFolderChars = "\"<>|*?".ToCharArray();

    /// <summary>
    /// Trims the path (and roots a relative one at basePath when that is given), then checks its
    /// folder and file name for illegal characters, that its folder exists (creating it when the
    /// options say so) and whether the file is there already.
    /// </summary>
    public static ValidatePathResult ValidatePath(ref string path, string basePath, ValidatePathOptions options, IWin32Window owner) {
      path = path == null ? string.Empty : path.Trim();
      if (path.Length == 0)
        return (options & ValidatePathOptions.AllowEmpty) != 0 ? ValidatePathResult.OK : ValidatePathResult.NotFound;

      int separator = path.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
      string folder = path.Substring(0, separator + 1);
      string fileName = path.Substring(separator + 1);
      if (HasInvalidChars(folder, invalidFolderChars))
        return ValidatePathResult.InvalidFolder;
      if (fileName.Length == 0 || HasInvalidChars(fileName, invalidFileNameChars))
        return ValidatePathResult.IllegalContents;

      if (basePath != null && !Path.IsPathRooted(path)) {
        path = Path.Combine(basePath, path);
        folder = Path.GetDirectoryName(path);
      }
      if (folder.Length > 0 && !Directory.Exists(folder)) {
        if ((options & ValidatePathOptions.CreateDirectory) == 0)
          return ValidatePathResult.NotFound;
        Directory.CreateDirectory(folder);
      }
      return File.Exists(path) ? ValidatePathResult.Overwritable : ValidatePathResult.OK;
    }

    public static string GetInvalidCharsString(bool folder) {
      StringBuilder sb = new StringBuilder();
      foreach (char c in folder ? invalidFolderChars : invalidFileNameChars) {
        if (sb.Length > 0)
          sb.Append(' ');
        sb.Append(c);
      }
      return sb.ToString();
    }

    private static bool HasInvalidChars(string text, char[] invalidChars) {
      foreach (char c in text) {
        if (c < ' ' || Array.IndexOf(invalidChars, c) >= 0)
          return true;
      }
      return false;
    }
  }
}
