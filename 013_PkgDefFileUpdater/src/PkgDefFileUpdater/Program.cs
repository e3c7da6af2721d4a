/*
 * Runs the updater once from the raw process command line. Settings parses the options, and a
 * parse failure or /help prints the usage text instead. When /file names an existing file, the
 * file's extension and base name choose the IntegrationFile variant, and any changed content is
 * saved. A system pkgdef is saved in place; other files go to Extensions\Devart\<product>\ under
 * the IDE. /remove then deletes that copy and folder unless the file was a system pkgdef. /setup
 * finally launches the IDE executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using Devart.Shell;
using System.Diagnostics;
using System.Security;

namespace PkgDefFileUpdater
{
  class Program
  {
    static void Main(string[] args)
    {
      WriteLog("Main {0}", Environment.CommandLine);

      WriteLog("UserName: {0}", Environment.UserName);
      WriteLog("PrincipalName: {0}", WindowsIdentity.GetCurrent().Name);
      WriteLog("AppDataLocal: {0}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));

      Settings settings = null;
      try
      {
        // Passes Environment.CommandLine, which still begins with the executable path.
        // CommandLine.Parse separates that path from the options.
        settings = Settings.Initialize(Environment.CommandLine);
      }
      catch
      {
        // Any exception during parsing, such as an unknown /idetype, leaves settings null and ends
        // the run after the usage text is printed.
        Console.WriteLine(Settings.GetInfoString());
      }

      if (settings != null)
      {
        if (settings.ShowHelp)
        {
          Console.WriteLine(Settings.GetInfoString());
          settings = null;
        }
      }

      if (settings != null)
      {
        IntegrationFile file = null;
        if (!String.IsNullOrEmpty(settings.FilePath) && File.Exists(settings.FilePath))
        {
          // A .vsixmanifest is checked first. A .pkgdef named devenv or ssms is treated as a
          // system file, and any other extension leaves file null, so no content is written.
          if (IsManifestFile(settings.FilePath))
            file = new VsixManifestFile(settings);
          else
            if (IsPkgDefFile(settings.FilePath))
            {
              if (IsSystemFile(settings.FilePath))
                file = new SystemPackageFile(settings);
              else
                file = new UserPackageFile(settings);
            }

          if (file != null)
          {
            WriteLog("Updating Content");
            bool updated = file.UpdateContent();
            WriteLog("Content Updated");

            if (updated)
            {
              string savePath = GetSavePath(file);
              WriteLog("Saving Content: {0}", savePath);
              file.SaveContent(savePath);
              WriteLog("Content Saved: {0}", savePath);
            }
          }
        }

        if (settings.Remove)
        {
          // A system pkgdef is edited in place and never copied, so there is nothing to delete for
          // it.
          if (file == null || !file.IsSystem)
          {
            string filePath = GetSavePath(settings);
            if (!String.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
              WriteLog("Deleting File: {0}", filePath);
              try
              {
                File.Delete(filePath);
                WriteLog("File Deleted");
              }
              catch (Exception ex)
              {
                WriteLog(ex.Message);
              }
            }

            string folderPath = GetExtensionFolder(settings);
            if (folderPath != null && Directory.Exists(folderPath))
            {
              WriteLog("Deleting Folder: {0}", folderPath);
              try
              {
                // Directory.Delete without the recursive flag fails on a non-empty folder. The
                // exception is caught and logged, so the run continues to /setup.
                Directory.Delete(folderPath);
                WriteLog("Folder Deleted");
              }
              catch (Exception ex)
              {
                WriteLog(ex.Message);
              }                  
            }            
          }
        }

        if (settings.RunSetup)
        {
          SetupVisualStudio(settings);
        }
      }
    }

    private static void WriteLog(string message, params object[] args)
    {
    }

    static bool IsManifestFile(string filePath)
    {
      string fileExt = Path.GetExtension(filePath);

      return string.Equals(fileExt, Constants.VsixManifestExt, StringComparison.OrdinalIgnoreCase);
    }

    static bool IsPkgDefFile(string filePath)
    {
      string fileExt = Path.GetExtension(filePath);

      return string.Equals(fileExt, Constants.PkgDefExt, StringComparison.OrdinalIgnoreCase);
    }

    static bool IsSystemFile(string filePath)
    {
      string fileName = Path.GetFileNameWithoutExtension(filePath);

      return string.Equals(fileName, Constants.Devenv, StringComparison.OrdinalIgnoreCase) ||
        string.Equals(fileName, Constants.Ssms, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// System files are overwritten at their own path. Every other file goes into the product's
    /// extension folder under its original file name.
    /// </summary>
    static string GetSavePath(IntegrationFile file)
    {
      if (!file.IsSystem)
        return GetSavePath(file.Settings);
      else
        return file.Settings.FilePath;
    }

    static string GetSavePath(Settings settings)
    {
      string folderPath = GetExtensionFolder(settings);
      string fileName = Path.GetFileName(settings.FilePath);

      if (string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(fileName))
        return null;

      return Path.Combine(folderPath, fileName);
    }

    /// <summary>
    /// Returns null when the IDE has no extensions folder or when /product was not given. Callers
    /// treat that null as "skip".
    /// </summary>
    static string GetExtensionFolder(Settings settings)
    {
      string folderPath = settings.Ide.GetExtensionsFolder(settings);

      if (string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(settings.ProductName))
        return null;

      return Path.Combine(folderPath, @"Devart", settings.ProductName);
    }

    static void SetupVisualStudio(Settings settings)
    {
      if (File.Exists(settings.IdePath))
      {
        Process process = System.Diagnostics.Process.Start(settings.IdePath, "/setup");
        // Waits up to 120000 ms (two minutes) and then returns whether or not the process has
        // exited.
        process.WaitForExit(120000);
      }
    }
  }
}
