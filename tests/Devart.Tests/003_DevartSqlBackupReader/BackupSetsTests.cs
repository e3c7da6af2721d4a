/*
 * Builds small backup files with BackupFileWriter in a temporary folder and checks how
 * SqlBackupConnection.GetBackupSets turns them into backup sets. It covers how stripes are
 * grouped, how a differential is linked to its full backup, when a set counts as complete, and how
 * read errors reach the handler or propagate. xUnit creates a new instance for each test, so each
 * test gets its own empty folder from the constructor, and Dispose deletes that folder with
 * everything in it. File names only need to be unique within one test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Devart.SqlBackupReader;
using Xunit;

namespace Devart.Tests.SqlBackupReader
{
  public class BackupSetsTests : IDisposable
  {
    /// <summary>
    /// The GUID in N format gives each test instance its own folder, so parallel tests do not share
    /// file names.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "bak-" + Guid.NewGuid().ToString("N"));

    public BackupSetsTests()
    {
      Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
      Directory.Delete(folder, true);
    }

    /// <summary>
    /// Writes the sample into this test's folder and returns the full path that GetBackupSets
    /// takes.
    /// </summary>
    private string Write(string name, SampleBackup backup)
    {
      string path = Path.Combine(folder, name);
      BackupFileWriter.Write(path, backup);
      return path;
    }

    [Fact]
    public void OneFileListsItsSet()
    {
      var backup = new SampleBackup();
      string path = Write("full.bak", backup);

      // With one valid file and a null handler, the result holds one set whose fields come from
      // the SSET and SCIN records built from the SampleBackup defaults.
      SqlBackupSet[] sets = SqlBackupConnection.GetBackupSets(new[] { path }, null);

      SqlBackupSet set = Assert.Single(sets);
      Assert.Equal("Sample full backup", set.Name);
      Assert.Equal("Sample", set.DatabaseName);
      Assert.Equal("TESTSRV", set.ServerName);
      Assert.Equal(backup.BackupSetId, set.ID);
      Assert.Equal(BackupType.Database, set.BackupType);
      Assert.Equal(new DateTime(2024, 5, 17, 10, 30, 0), set.Date);
      Assert.Equal(SqlServerVersion.SqlServer2012, set.ServerVersion);
      Assert.Equal("11.00.3000", set.ServerVersionString);
      Assert.Equal(110, set.CompatibilityLevel);
      Assert.Equal(872468488, set.Collation);
      // The set is complete because its only stripe (family count 1) is present and page 9 holds
      // the boot page.
      Assert.True(set.IsComplete);
      Assert.Null(set.DependecySet);
    }

    [Fact]
    public void StripesOfOneSetAreJoined()
    {
      // Both stripes share one set ID and a family count of 2. Only the first has a boot page, so
      // the joined set is expected to be complete with the boot page in just one stripe.
      var first = new SampleBackup { FamilyCount = 2, FamilySequenceNumber = 1 };
      var second = new SampleBackup { FamilyCount = 2, FamilySequenceNumber = 2, BackupSetId = first.BackupSetId, WriteBootPage = false };
      string path1 = Write("stripe1.bak", first);
      string path2 = Write("stripe2.bak", second);

      // Given in reverse order and with a stripe twice, the stripes still make one complete set.
      SqlBackupSet set = Assert.Single(SqlBackupConnection.GetBackupSets(new[] { path2, path1, path2 }, null));
      Assert.True(set.IsComplete);

      // One stripe alone is listed, but not complete.
      set = Assert.Single(SqlBackupConnection.GetBackupSets(new[] { path1 }, null));
      Assert.False(set.IsComplete);
    }

    [Fact]
    public void DifferentialIsLinkedToItsFullBackup()
    {
      var full = new SampleBackup();
      // BackupType 5 with DifferentialBaseId set to the full backup's ID makes this a differential
      // of that full backup, started an hour later.
      var diff = new SampleBackup
      {
        Name = "Sample differential backup",
        BackupType = 5,
        DifferentialBaseId = full.BackupSetId,
        BackupStart = full.BackupStart.AddHours(1)
      };
      string fullPath = Write("full.bak", full);
      string diffPath = Write("diff.bak", diff);

      SqlBackupSet[] sets = SqlBackupConnection.GetBackupSets(new[] { diffPath, fullPath }, null);

      // The differential path is given first, yet the test expects the full backup at index 0, and
      // the index checks below depend on that order.
      Assert.Equal(2, sets.Length);
      Assert.Equal(BackupType.Database, sets[0].BackupType);
      Assert.Equal(BackupType.Differential, sets[1].BackupType);
      Assert.Equal(full.BackupSetId, sets[1].DependencyID);
      Assert.Same(sets[0], sets[1].DependecySet);
      Assert.True(sets[1].IsComplete);

      // Without its full backup a differential cannot be complete.
      SqlBackupSet alone = Assert.Single(SqlBackupConnection.GetBackupSets(new[] { diffPath }, null));
      Assert.Null(alone.DependecySet);
      Assert.False(alone.IsComplete);
    }

    [Fact]
    public void SetWithoutBootPageIsIncomplete()
    {
      // Without the boot flag, page 9 is written as an ordinary data page.
      string path = Write("noboot.bak", new SampleBackup { WriteBootPage = false });

      Assert.False(Assert.Single(SqlBackupConnection.GetBackupSets(new[] { path }, null)).IsComplete);
    }

    [Fact]
    public void FileThatIsNoBackupGoesToTheErrorHandler()
    {
      string path = Path.Combine(folder, "notes.bak");
      // 200 'x' characters have no tape header. GetBackupSets is expected to report an
      // MtfStructureException naming the file, and to return null rather than an empty array when
      // no file is readable.
      File.WriteAllText(path, new string('x', 200));
      var errors = new List<Exception>();

      SqlBackupSet[] sets = SqlBackupConnection.GetBackupSets(new[] { path }, (sender, e) => errors.Add(e.GetException()));

      Assert.Null(sets);
      MtfStructureException error = Assert.IsType<MtfStructureException>(Assert.Single(errors));
      Assert.Equal(path, error.FileName);
      // Without a handler, a file that is no backup is skipped quietly.
      Assert.Null(SqlBackupConnection.GetBackupSets(new[] { path }, null));
    }

    [Fact]
    public void CutBackupReportsTheErrorAndKeepsTheOtherFiles()
    {
      string good = Write("good.bak", new SampleBackup());
      string cut = Path.Combine(folder, "cut.bak");
      byte[] bytes = File.ReadAllBytes(good);
      // 20000 bytes cut into the data stream of 10 pages of 8192 bytes, so reading runs past the
      // end. The intact file is still expected in the result.
      Array.Resize(ref bytes, 20000);
      File.WriteAllBytes(cut, bytes);
      var errors = new List<Exception>();

      SqlBackupSet[] sets = SqlBackupConnection.GetBackupSets(new[] { cut, good }, (sender, e) => errors.Add(e.GetException()));

      Assert.Single(sets);
      Assert.IsType<EndOfStreamException>(Assert.Single(errors));
      // Without a handler, other read errors are thrown.
      Assert.Throws<EndOfStreamException>(() => SqlBackupConnection.GetBackupSets(new[] { cut }, null));
    }
  }
}
