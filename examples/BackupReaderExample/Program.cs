/*
 * Drives the backup-reading library from the command line. Options are removed from the argument
 * list first, so everything left is a file name. Sample backups are written next if requested,
 * then the backup sets found in the files are listed, and an optional query runs against one of
 * them. The exit code is 1 when no file is named, 2 when no set is found, 3 when the query has no
 * complete set, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Devart.SqlBackupReader;
using Devart.Tests.SqlBackupReader;

namespace BackupReaderExample
{
  /// <summary>
  /// Lists the backup sets of the .bak files named on the command line. "--sample FOLDER" first
  /// writes a full and a differential sample backup there; "--query SQL" opens the newest complete
  /// set and prints the query's rows; "--filestreams" opens it with its FILESTREAM blocks read.
  /// </summary>
  internal static class Program
  {
    private static int Main(string[] args)
    {
      var files = new List<string>(args);
      // Options are taken in this order, so with "--query --sample X" the text --sample becomes
      // the query and X a file.
      string query = TakeOption(files, "--query");
      string sampleFolder = TakeOption(files, "--sample");
      // Remove reports whether the flag was present and drops only its first occurrence.
      bool fileStreams = files.Remove("--filestreams");
      if (sampleFolder != null)
      {
        WriteSamples(sampleFolder);
        // The sample folder's .bak files are used only when no file was named.
        if (files.Count == 0)
          files.AddRange(Directory.GetFiles(sampleFolder, "*.bak"));
      }
      if (files.Count == 0)
      {
        Console.WriteLine("usage: BackupReaderExample [--sample FOLDER] [--query SQL] [--filestreams] FILE.bak...");
        return 1;
      }

      SqlBackupSet[] sets = SqlBackupConnection.GetBackupSets(files,
        (sender, e) => Console.WriteLine("error: {0}", e.GetException().Message));
      if (sets == null)
      {
        Console.WriteLine("no backup sets found");
        return 2;
      }
      foreach (SqlBackupSet set in sets)
      {
        Console.WriteLine("{0}", set.Name);
        Console.WriteLine("  type {0}, taken {1:yyyy-MM-dd HH:mm:ss}, database {2} on {3}", set.BackupType, set.Date, set.DatabaseName, set.ServerName);
        Console.WriteLine("  SQL Server {0} ({1}), compatibility level {2}", set.ServerVersionString, set.ServerVersion, set.CompatibilityLevel);
        Console.WriteLine("  id {0}, complete: {1}", set.ID, set.IsComplete ? "yes" : "no");
        // When no base set object is attached, its DependencyID is printed instead.
        if (set.BackupType == BackupType.Differential)
          Console.WriteLine("  based on {0}", set.DependecySet != null ? set.DependecySet.Name : set.DependencyID + " (not given)");
      }

      if (query != null)
      {
        // Picks the last complete set in the order GetBackupSets returned them.
        SqlBackupSet newest = sets.LastOrDefault(s => s.IsComplete);
        if (newest == null)
        {
          Console.WriteLine("no complete backup set to open");
          return 3;
        }
        Console.WriteLine();
        Console.WriteLine("{0}: {1}", newest.Name, query);
        // The initializer sets BackupSet and EnableFileStreams before Open is called.
        using (var connection = new SqlBackupConnection { BackupSet = newest, EnableFileStreams = fileStreams })
        {
          connection.Open();
          using (DbCommand command = connection.CreateCommand())
          {
            command.CommandText = query;
            using (DbDataReader reader = command.ExecuteReader())
            {
              Console.WriteLine(string.Join(" | ", Enumerable.Range(0, reader.FieldCount).Select(reader.GetName)));
              // Each row prints NULL for database nulls and other values through Convert.ToString
              // with the current culture.
              while (reader.Read())
                Console.WriteLine(string.Join(" | ", Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? "NULL" : Convert.ToString(reader.GetValue(i)))));
            }
          }
        }
      }
      return 0;
    }

    private static string TakeOption(List<string> args, string name)
    {
      // Only the first occurrence is taken. A name with no argument after it yields null and stays
      // in the list, where it is then treated as a file.
      int index = args.IndexOf(name);
      if (index < 0 || index + 1 >= args.Count)
        return null;
      string value = args[index + 1];
      // Removes the name and its value together.
      args.RemoveRange(index, 2);
      return value;
    }

    /// <summary>
    /// A full backup of the sample database (with a FILESTREAM block) and a differential after one
    /// row changed.
    /// </summary>
    private static void WriteSamples(string folder)
    {
      Directory.CreateDirectory(folder);
      var full = new SampleBackup { FileStreamChunks = new[] { System.Text.Encoding.ASCII.GetBytes("FILESTREAM value") } };
      // The page images Write returns are kept on the full backup and later serve as the base the
      // differential is compared with.
      full.Pages = new SampleDatabaseWriter().Write(full);
      full.FilePageCount = SampleDatabaseWriter.FilePageCount;
      BackupFileWriter.Write(Path.Combine(folder, "full.bak"), full);

      // DifferentialBaseId ties the differential to the full backup's set id, and its start is one
      // hour after the full backup's.
      var diff = new SampleBackup
      {
        Name = "Sample differential backup",
        BackupType = 5,
        DifferentialBaseId = full.BackupSetId,
        BackupStart = full.BackupStart.AddHours(1)
      };
      var changed = new SampleDatabaseWriter();
      // Changing this row before Write makes some pages differ from the full backup.
      changed.Customers[1] = new object[] { 2, "Carol", new DateTime(2024, 2, 3), 7m, null };
      byte[][] pages = changed.Write(diff);
      var extents = new List<byte[]>();
      // Pages are grouped in extents of eight. The first two extents are always kept, and a later
      // one only if any of its pages differs from the full backup: with 24 pages, extent 2 (pages
      // 16 to 23) is kept only if one of them changed. Pages past the last whole extent are
      // dropped by the integer division.
      for (int extent = 0; extent < pages.Length / 8; extent++)
        if (extent < 2 || Enumerable.Range(extent * 8, 8).Any(p => !pages[p].SequenceEqual(full.Pages[p])))
          extents.AddRange(pages.Skip(extent * 8).Take(8));
      diff.Pages = extents.ToArray();
      diff.FilePageCount = SampleDatabaseWriter.FilePageCount;
      BackupFileWriter.Write(Path.Combine(folder, "diff.bak"), diff);
    }
  }
}
