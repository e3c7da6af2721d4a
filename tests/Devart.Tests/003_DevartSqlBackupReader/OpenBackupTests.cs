/*
 * Builds small backup files in a per-test temporary folder and checks that SqlBackupConnection
 * opens them and answers catalog, function and table queries. Each test fills a SampleBackup with
 * the pages SampleDatabaseWriter produces, writes it with BackupFileWriter, lists it back through
 * SqlBackupConnection.GetBackupSets, then opens a connection on that set and runs SQL through a
 * DbCommand. The folder is created in the constructor and deleted with its contents in Dispose.
 * xUnit makes a new instance for every test, so each test gets its own folder. The tests cover
 * several server versions, the system catalog, XML schema collections, a differential over its
 * full set, FILESTREAM chunks and refused versions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Devart.SqlBackupReader;
using Xunit;

namespace Devart.Tests.SqlBackupReader
{
  public class OpenBackupTests : IDisposable
  {
    /// <summary>
    /// A new GUID per instance gives each test its own directory under the temp path, so files
    /// named full.bak or diff.bak never collide between tests.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "bak-" + Guid.NewGuid().ToString("N"));

    public OpenBackupTests()
    {
      Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
      // The recursive delete also removes every .bak file the test wrote. It runs once per test,
      // because xUnit disposes each test instance.
      Directory.Delete(folder, true);
    }

    /// <summary>
    /// database.Write both returns the pages and reads backup.ServerVersion to pick the catalog
    /// layout, so the version must be set on the backup before this call. Single() fails the test
    /// unless the written file lists exactly one backup set.
    /// </summary>
    private static SqlBackupSet WriteAndList(string path, SampleBackup backup, SampleDatabaseWriter database)
    {
      backup.Pages = database.Write(backup);
      backup.FilePageCount = SampleDatabaseWriter.FilePageCount;
      BackupFileWriter.Write(path, backup);
      return SqlBackupConnection.GetBackupSets(new[] { path }, null).Single();
    }

    /// <summary>
    /// Copies every row into its own object array in column order, so callers can assert after the
    /// reader and command are disposed. SQL NULLs arrive as DBNull.Value, as the row assertions
    /// expect.
    /// </summary>
    private static List<object[]> Query(SqlBackupConnection connection, string sql)
    {
      var rows = new List<object[]>();
      using (DbCommand command = connection.CreateCommand())
      {
        command.CommandText = sql;
        using (DbDataReader reader = command.ExecuteReader())
          while (reader.Read())
          {
            var values = new object[reader.FieldCount];
            reader.GetValues(values);
            rows.Add(values);
          }
      }
      return rows;
    }

    /// <summary>
    /// The top byte of each number is the major version the writer reads with &gt;&gt; 24, for
    /// example 0x0A000640 &gt;&gt; 24 = 10, which selects the 2008 layout. Majors 11 and 13 fall
    /// through to the 2012 layout.
    /// </summary>
    [Theory]
    [InlineData(0x09000577u, "9.00.1399")]
    [InlineData(0x0A000640u, "10.00.1600")]
    [InlineData(0x0B000BB8u, "11.00.3000")]
    [InlineData(0x0D0007D0u, "13.00.2000")]
    public void FullSetOpensAndReadsTableRows(uint serverVersion, string versionText)
    {
      var database = new SampleDatabaseWriter();
      SqlBackupSet set = WriteAndList(Path.Combine(folder, "full.bak"), new SampleBackup { ServerVersion = serverVersion }, database);

      using (var connection = new SqlBackupConnection { BackupSet = set })
      {
        connection.Open();
        Assert.Equal(versionText, connection.ServerVersion);
        Assert.Equal(new[] { "Customers" }, Query(connection, "SELECT name FROM sys.tables").Select(r => r[0]));
        List<object[]> rows = Query(connection, "SELECT * FROM dbo.Customers");

        Assert.Equal(3, rows.Count);
        // The first row's notes value is a LobText, so the reader has to follow the in-row LOB
        // root to its text page to return the 40-times repeated string.
        Assert.Equal(new object[] { 1, "Alice", new DateTime(2024, 1, 2, 3, 4, 5), 12.34m,
          ((LobText)database.Customers[0][4]).Text }, rows[0]);
        // Row 2 has name, amount and notes null only through its null bitmap. All three must come
        // back as DBNull.Value, and its midnight date exercises a zero time part.
        Assert.Equal(new object[] { 2, DBNull.Value, new DateTime(2024, 2, 3), DBNull.Value, DBNull.Value }, rows[1]);
        Assert.Equal(new object[] { 3, "Bob", new DateTime(2024, 3, 4, 12, 0, 0), -5.5m, "short note" }, rows[2]);
      }
    }

    [Fact]
    public void CatalogAnswersQueriesAndFunctions()
    {
      SqlBackupSet set = WriteAndList(Path.Combine(folder, "full.bak"), new SampleBackup(), new SampleDatabaseWriter());

      using (var connection = new SqlBackupConnection { BackupSet = set })
      {
        connection.Open();
        Assert.Equal(new[] { "Customers" }, Query(connection, "SELECT name FROM sys.tables").Select(r => r[0]));
        Assert.Equal(new object[] { "id", "name", "created", "amount", "notes" },
          Query(connection, "SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(N'dbo.Customers') ORDER BY column_id").Select(r => r[0]));
        // TYPE_NAME(56) resolves through the sysscalartypes rows, where the writer lists 56 as
        // int. OBJECT_DEFINITION must return the view text the writer stored as UTF-16 in
        // sysobjvalues.
        object[] values = Query(connection,
          "SELECT OBJECT_NAME(OBJECT_ID('dbo.Customers')), TYPE_NAME(56), DB_NAME(), OBJECT_DEFINITION(OBJECT_ID('dbo.CustomerNames'))").Single();
        Assert.Equal(new object[] { "Customers", "int", "Sample", new SampleDatabaseWriter().ViewDefinition }, values);
        Assert.Equal("SIMPLE", Query(connection, "SELECT recovery_model_desc FROM sys.databases").Single()[0]);
        // create_date is expected to equal the backup's BackupStart rather than the created value
        // the writer puts into catalog rows.
        Assert.Equal(new SampleBackup().BackupStart, Query(connection, "SELECT create_date FROM sys.databases").Single()[0]);
      }
    }

    [Fact]
    public void XmlSchemaNamespaceRebuildsCollectionText()
    {
      SqlBackupSet set = WriteAndList(Path.Combine(folder, "full.bak"), new SampleBackup(), new SampleDatabaseWriter());

      using (var connection = new SqlBackupConnection { BackupSet = set })
      {
        connection.Open();
        // The expected text is rebuilt from the sysxmlcomponent, sysxmlplacement and sysxmlfacet
        // rows. Type code restricts component 16 (string) with one facet that becomes maxLength
        // 10, and element note uses that type.
        Assert.Equal("<xsd:schema xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:t=\"urn:sample\" targetNamespace=\"urn:sample\">" +
          "<xsd:element name=\"note\" type=\"t:code\" /><xsd:simpleType name=\"code\"><xsd:restriction base=\"xsd:string\">" +
          "<xsd:maxLength value=\"10\" /></xsd:restriction></xsd:simpleType></xsd:schema>",
          Query(connection, "SELECT XML_SCHEMA_NAMESPACE(N'dbo', N'MyCollection')").Single()[0]);
        // A collection name with no sysnsobjs row yields NULL rather than an error.
        Assert.Equal(DBNull.Value, Query(connection, "SELECT XML_SCHEMA_NAMESPACE(N'dbo', N'Missing')").Single()[0]);
        // Groups checks that the abstract element base is rebuilt, and that item, the element
        // scoped to group grp, is emitted inside its sequence.
        Assert.Equal("<xsd:schema xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:t=\"urn:groups\" targetNamespace=\"urn:groups\">" +
          "<xsd:element name=\"base\" abstract=\"true\" /><xsd:group name=\"grp\"><xsd:sequence>" +
          "<xsd:element name=\"item\" form=\"qualified\" /></xsd:sequence></xsd:group></xsd:schema>",
          Query(connection, "SELECT XML_SCHEMA_NAMESPACE(N'dbo', N'Groups')").Single()[0]);
      }
    }

    [Fact]
    public void DifferentialSetOpensOverItsFullSet()
    {
      var full = new SampleBackup();
      var fullDatabase = new SampleDatabaseWriter();
      string fullPath = Path.Combine(folder, "full.bak");
      full.Pages = fullDatabase.Write(full);
      full.FilePageCount = SampleDatabaseWriter.FilePageCount;
      BackupFileWriter.Write(fullPath, full);

      var changed = new SampleDatabaseWriter();
      changed.Customers[1] = new object[] { 2, "Carol", new DateTime(2024, 2, 3), 7m, null };
      // The set written with BackupType 5 is the one later picked as BackupType.Differential. Its
      // DifferentialBaseId ties it to the full set's id.
      var diff = new SampleBackup { Name = "diff", BackupType = 5, DifferentialBaseId = full.BackupSetId, BackupStart = full.BackupStart.AddHours(1) };
      byte[][] pages = changed.Write(diff);
      // A differential holds the first two extents and every extent changed since the full backup.
      var extents = new List<byte[]>();
      // With 64 pages there are 64 / 8 = 8 extents, and extent e spans pages e*8 to e*8+7.
      // Changing row 2 alters the Customers data page, so that page's extent is copied along with
      // extents 0 and 1. Any extent whose pages all match the full backup is left out.
      for (int extent = 0; extent < pages.Length / 8; extent++)
        if (extent < 2 || Enumerable.Range(extent * 8, 8).Any(p => !pages[p].SequenceEqual(full.Pages[p])))
          extents.AddRange(pages.Skip(extent * 8).Take(8));
      diff.Pages = extents.ToArray();
      diff.FilePageCount = SampleDatabaseWriter.FilePageCount;
      string diffPath = Path.Combine(folder, "diff.bak");
      BackupFileWriter.Write(diffPath, diff);

      SqlBackupSet set = SqlBackupConnection.GetBackupSets(new[] { fullPath, diffPath }, null)
        .Single(s => s.BackupType == BackupType.Differential);
      using (var connection = new SqlBackupConnection { BackupSet = set })
      {
        connection.Open();
        // Index 1 is the row with id 2, the only row changed in the differential.
        object[] row = Query(connection, "SELECT * FROM dbo.Customers")[1];
        Assert.Equal("Carol", row[1]);
        Assert.Equal(7m, row[3]);
      }
    }

    [Fact]
    public void FileStreamChunksAreGatheredFromPh6sBlock()
    {
      string path = Path.Combine(folder, "fs.bak");
      // The chunks are 6 and 5 ASCII bytes, so the second chunk should start at data offset 6,
      // directly after "hello ".
      var backup = new SampleBackup { FileStreamChunks = new[] { Encoding.ASCII.GetBytes("hello "), Encoding.ASCII.GetBytes("world") } };
      SqlBackupSet set = WriteAndList(path, backup, new SampleDatabaseWriter());

      using (var connection = new SqlBackupConnection { BackupSet = set, EnableFileStreams = true })
      {
        connection.Open();
        // Nothing reads the gathered chunks yet (LobValue.SetFileStreamGuids), so they are looked at directly.
        object fileStreams = typeof(SqlBackupSet).GetProperty("FileStreams", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(set);
        object entry = ((IDictionary)Field(fileStreams, "entries")).Values.Cast<object>().Single();
        List<object> chunks = ((IList)Field(entry, "Chunks")).Cast<object>().ToList();
        byte[] file = File.ReadAllBytes(path);
        // DataOffset is each chunk's position in the joined stream (0, then 6). DataInfo's Offset
        // and Size locate the chunk's bytes inside the .bak file itself, which is why the file is
        // read raw.
        Assert.Equal(new[] { 0L, 6L }, chunks.Select(c => (long)Field(c, "DataOffset")));
        Assert.Equal("hello world", string.Concat(chunks.Select(c => Field(c, "DataInfo")).Select(info =>
          Encoding.ASCII.GetString(file, (int)(long)Field(info, "Offset"), (int)(long)Field(info, "Size")))));
      }
    }

    /// <summary>
    /// Looks up a public or non-public instance field by exact name on the runtime type. For an
    /// unknown name GetField returns null, and the GetValue call then throws.
    /// </summary>
    private static object Field(object target, string name)
    {
      return target.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    /// <summary>
    /// Majors 8 and 14 lie just below and just above the majors 9 to 13 that
    /// FullSetOpensAndReadsTableRows opens. Writing and listing the file still succeed; only Open
    /// must throw, with exactly this message.
    /// </summary>
    [Theory]
    [InlineData(0x08000000u)]
    [InlineData(0x0E000000u)]
    public void UnsupportedVersionIsRefused(uint serverVersion)
    {
      SqlBackupSet set = WriteAndList(Path.Combine(folder, "old.bak"), new SampleBackup { ServerVersion = serverVersion },
        new SampleDatabaseWriter());

      using (var connection = new SqlBackupConnection { BackupSet = set })
        Assert.Equal("Unsupported SQL Server version.", Assert.Throws<InvalidOperationException>(() => connection.Open()).Message);
    }
  }
}
