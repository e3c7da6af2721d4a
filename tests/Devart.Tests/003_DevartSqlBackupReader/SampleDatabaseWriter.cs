/*
 * Produces the page images of a small primary database file for the backup-reader tests, laid out
 * for the major version in the backup. Write parses the reader's embedded catalog scripts into
 * Table descriptions and adds the heap dbo.Customers. FillCatalog then fills the catalog rows.
 * After that Write builds the pages: every page blank, the page WriteGam writes, the boot record
 * on page 9, and data pages for each table with rows. sysrowsets and sysallocunits are written
 * last, at their fixed pages. Rows are encoded by EncodeRow and EncodeValue, and LobText values go
 * to their own text page through LobRoot. The instance keeps the table list, the page array and
 * the next free page number, so the tests use a fresh instance for each Write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Devart.SqlBackupReader;

namespace Devart.Tests.SqlBackupReader
{
  /// <summary>
  /// A value stored off-row: the row holds a LOB root pointing to a text page.
  /// </summary>
  public sealed class LobText
  {
    public readonly string Text;

    public LobText(string text)
    {
      Text = text;
    }
  }

  /// <summary>
  /// Writes the 64 pages of the primary file of a small SQL Server database (2005, 2008 or 2012 layout,
  /// after the backup's version) in the page layout the reader reads: catalog base tables at their
  /// fixed pages (16 and 18, in 2005 20 and 17), the other catalog tables (with a view and an XML
  /// schema collection), and the heap dbo.Customers with an IAM page, one data page and a text
  /// page. The catalog tables and their columns follow the reader's own catalog scripts, as SQL
  /// Server's would.
  /// </summary>
  public sealed class SampleDatabaseWriter
  {
    /// <summary>
    /// These ids are written into sysschobjs and, for Customers, also into syscolpars and its data
    /// pages. Rowset ids are derived from them by Table.RowsetId.
    /// </summary>
    public const int CustomersId = 245575913;
    public const int ViewId = 261575970;
    /// <summary>
    /// Write returns exactly this many pages, and the tests copy this value into the backup's
    /// FilePageCount. At 8 pages per extent, as the differential test counts them, that is 8
    /// extents.
    /// </summary>
    public const int FilePageCount = 64;
    private const int PageSize = 8192;
    /// <summary>
    /// Stored as the collation of char and nvarchar columns and of the char, nvarchar and sysname
    /// types; all other columns and types get 0.
    /// </summary>
    private const int Collation = 872468488;

    /// <summary>
    /// Length is in bytes, with -1 for max. Variable columns go to the variable part of a record;
    /// all others go to the fixed part in declared order.
    /// </summary>
    private sealed class Column
    {
      public string Name;
      public byte XType;
      public int Length;
      public bool Variable;
      public int Prec;
      public int Scale;
    }

    private sealed class Table
    {
      public string Name;
      public int Id;
      /// <summary>
      /// SchemaId 4 is the sys row and 1 the dbo row among the sysclsobjs rows FillCatalog adds.
      /// Type S marks catalog tables, and Customers overrides both values with 1 and U.
      /// </summary>
      public int SchemaId = 4;
      public string Type = "S";
      public List<Column> Columns = new List<Column>();
      public List<object[]> Rows = new List<object[]>();
      public bool Heap;
      /// <summary>
      /// The long multiplier keeps the product from overflowing int for large ids such as
      /// CustomersId. Example: sysschobjs with id 34 gives 34 * 65536 + 1 = 2228225.
      /// </summary>
      public long RowsetId { get { return Id * 65536L + 1; } }

      /// <summary>
      /// A row of a base table whose later versions add columns: cut or padded with 0 to its columns.
      /// </summary>
      public void AddRow(params object[] values)
      {
        // Example: three values for a five-column table become v1, v2, v3, 0, 0, and seven values
        // are cut to their first five.
        Rows.Add(values.Concat(Enumerable.Repeat((object)0, Columns.Count)).Take(Columns.Count).ToArray());
      }
    }

    /// <summary>
    /// Tables named here keep these fixed object ids. Every other script table gets the next id
    /// counting up from 50, in script order.
    /// </summary>
    private static readonly Dictionary<string, int> BaseIds = new Dictionary<string, int>
    {
      { "sysrscols", 3 }, { "sysrowsetcolumns", 4 }, { "sysrowsets", 5 }, { "sysallocunits", 7 }, { "syshobtcolumns", 13 },
      { "sysschobjs", 34 }, { "syscolpars", 41 }
    };

    private readonly List<Table> tables = new List<Table>();
    private readonly byte[][] pages = new byte[FilePageCount][];
    /// <summary>
    /// Pages below 21 are either left blank or used for the fixed pages Write places itself (2, 9,
    /// 16, 17, 18, 20). Data, IAM and text pages are taken from 21 upward.
    /// </summary>
    private int nextPage = 21;
    /// <summary>
    /// Set from the backup at the start of Write, before FillCatalog and the fixed-page choices
    /// read it.
    /// </summary>
    private int major;

    /// <summary>
    /// Rows of dbo.Customers (id int, name nvarchar(50), created datetime, amount decimal(10,2),
    /// notes nvarchar(max)); null stands for NULL.
    /// </summary>
    public readonly List<object[]> Customers = new List<object[]>
    {
      new object[] { 1, "Alice", new DateTime(2024, 1, 2, 3, 4, 5), 12.34m, new LobText(string.Join(" ", Enumerable.Repeat("long note", 40))) },
      new object[] { 2, null, new DateTime(2024, 2, 3, 0, 0, 0), null, null },
      new object[] { 3, "Bob", new DateTime(2024, 3, 4, 12, 0, 0), -5.5m, "short note" }
    };

    public string ViewDefinition = "CREATE VIEW dbo.CustomerNames AS SELECT name FROM dbo.Customers";

    public byte[][] Write(SampleBackup backup)
    {
      Assembly003 scripts = new Assembly003();
      int nextId = 50;
      major = (int)(backup.ServerVersion >> 24);
      // Example: 0x0A000640 >> 24 = 10 loads the 2008 base tables, the common tables and the 2008
      // extras. Any major other than 9 or 10, including 8 or 14, gets the 2012 script set.
      string script = major == 9 ? scripts.Read("BaseTables2005") + scripts.Read("SysTablesCommon")
        : major == 10 ? scripts.Read("BaseTables2008") + scripts.Read("SysTablesCommon") + scripts.Read("SysTables2008Extra")
        : scripts.Read("BaseTables2012") + scripts.Read("SysTablesCommon") + scripts.Read("SysTables2008Extra") +
          scripts.Read("SysTables2012Extra");
      // Each statement must sit on one line as CREATE TABLE name(...); because . does not cross
      // newlines. Column definitions must be separated by exactly comma-space.
      foreach (Match m in Regex.Matches(script, @"CREATE TABLE (\w+)\((.*)\);"))
      {
        var table = new Table { Name = m.Groups[1].Value };
        table.Id = BaseIds.ContainsKey(table.Name) ? BaseIds[table.Name] : nextId++;
        foreach (string def in m.Groups[2].Value.Split(new[] { ", " }, StringSplitOptions.None))
          table.Columns.Add(ParseColumn(def));
        tables.Add(table);
      }
      // As a heap, Customers gets an IAM page rather than a root in sysallocunits. The amount
      // column is built by hand because ParseColumn has no decimal case: 9 bytes, a sign byte plus
      // an 8-byte integer, as EncodeValue writes it.
      var customers = new Table { Name = "Customers", Id = CustomersId, SchemaId = 1, Type = "U", Heap = true };
      customers.Columns.Add(ParseColumn("id int"));
      customers.Columns.Add(ParseColumn("name nvarchar(50)"));
      customers.Columns.Add(ParseColumn("created datetime"));
      customers.Columns.Add(new Column { Name = "amount", XType = 106, Length = 9, Prec = 10, Scale = 2 });
      customers.Columns.Add(ParseColumn("notes nvarchar(max)"));
      customers.Rows.AddRange(Customers);
      tables.Add(customers);

      // Must run before any page is written, because WriteRows encodes the catalog rows
      // FillCatalog adds.
      FillCatalog(customers);

      for (int i = 0; i < FilePageCount; i++)
        pages[i] = NewPage(i, i == 0 ? (byte)15 : (byte)0, 0);
      WriteGam();
      pages[9] = NewPage(9, 13, 0);
      // The boot record is built by BackupFileWriter.BootRecord from the same backup object that
      // is passed in.
      AddRecord(pages[9], BackupFileWriter.BootRecord(backup));

      var roots = new Dictionary<Table, int>();
      var iams = new Dictionary<Table, int>();
      // sysrowsets is left for its fixed page, and sysallocunits needs every other table's root
      // and IAM page first. A table without rows gets no page, and therefore zero addresses later.
      foreach (Table table in tables)
        if (table.Name != "sysallocunits" && table.Name != "sysrowsets" && table.Rows.Count > 0)
        {
          if (table.Heap)
            iams[table] = WriteHeap(table);
          else
            roots[table] = WriteRows(table, nextPage++);
        }
      Table rowsets = Find("sysrowsets");
      // 2005 keeps sysrowsets on page 17 and later layouts on page 18. If its rows overflow that
      // page, the continuation takes the next number from nextPage.
      roots[rowsets] = WriteRows(rowsets, major == 9 ? 17 : 18);
      Table allocUnits = Find("sysallocunits");
      // One row per table, including sysallocunits and sysrowsets themselves. The first two
      // address values get the table's first data page and the third its IAM page. Missing
      // entries, such as sysallocunits' own root, become Address(0).
      foreach (Table table in tables)
        allocUnits.AddRow(table.RowsetId, (byte)1, table.RowsetId, 0, (short)1,
          Address(roots.ContainsKey(table) ? roots[table] : 0), Address(roots.ContainsKey(table) ? roots[table] : 0),
          Address(iams.ContainsKey(table) ? iams[table] : 0), 1L, 1L, 1L);
      // Written last, so that the rows describing every table are in place. 2005 uses page 20 and
      // later layouts use page 16.
      WriteRows(allocUnits, major == 9 ? 20 : 16);
      return pages;
    }

    private Table Find(string name)
    {
      // First throws InvalidOperationException when the loaded script set has no table with that
      // name.
      return tables.First(t => t.Name == name);
    }

    private static Column ParseColumn(string def)
    {
      // def is "name type" or "name type(size)", and any words after the type are ignored. Size
      // max, or no size at all, gives -1. Example: "name nvarchar(50)" gives XType 231, Length 100
      // (two bytes per character) and Variable; "notes nvarchar(max)" gives Length -1.
      string[] parts = def.Split(' ');
      var column = new Column { Name = parts[0] };
      Match m = Regex.Match(parts[1], @"^(\w+)(?:\((\w+)\))?$");
      string type = m.Groups[1].Value;
      int size = m.Groups[2].Success && m.Groups[2].Value != "max" ? int.Parse(m.Groups[2].Value) : -1;
      switch (type)
      {
        case "int": column.XType = 56; column.Length = 4; break;
        case "smallint": column.XType = 52; column.Length = 2; break;
        case "tinyint": column.XType = 48; column.Length = 1; break;
        case "bigint": column.XType = 127; column.Length = 8; break;
        case "datetime": column.XType = 61; column.Length = 8; break;
        case "uniqueidentifier": column.XType = 36; column.Length = 16; break;
        case "binary": column.XType = 173; column.Length = size; break;
        case "char": column.XType = 175; column.Length = size; break;
        case "nvarchar": column.XType = 231; column.Length = size < 0 ? -1 : size * 2; column.Variable = true; break;
        case "varbinary": column.XType = 165; column.Length = size; column.Variable = true; break;
        case "sql_variant": column.XType = 98; column.Length = 8016; column.Variable = true; break;
        // Any script column type not listed here stops Write with this exception.
        default: throw new ArgumentException("Unknown type " + parts[1]);
      }
      return column;
    }

    /// <summary>
    /// The catalog rows that describe every table, the schemas, the types, dbo and a view.
    /// </summary>
    private void FillCatalog(Table customers)
    {
      Table schobjs = Find("sysschobjs");
      DateTime created = new DateTime(2024, 1, 1);
      foreach (Table table in tables)
        schobjs.Rows.Add(new object[] { table.Id, table.Name, table.SchemaId, (byte)0, table.Type == "S" ? 1 : 0,
          table.Type.PadRight(2), 0, (byte)1, 0, created, created, 0 });
      schobjs.Rows.Add(new object[] { ViewId, "CustomerNames", 1, (byte)0, 0, "V ", 0, (byte)1, 0, created, created, 0 });

      Find("sysclsobjs").Rows.AddRange(new[]
      {
        new object[] { (byte)50, 1, "dbo", 0, "  ", 1, created, created },
        new object[] { (byte)50, 2, "guest", 0, "  ", 2, created, created },
        new object[] { (byte)50, 3, "INFORMATION_SCHEMA", 0, "  ", 3, created, created },
        new object[] { (byte)50, 4, "sys", 0, "  ", 4, created, created }
      });
      Find("sysowners").Rows.Add(new object[] { 1, "dbo", "S", new byte[] { 1 }, null, "dbo", 0, created, created, null });
      // sysname, type 256, is stored with 231 as its base type. Only 175, 231 and 256 carry the
      // collation.
      foreach (var type in new[] { Tuple.Create(56, "int", 4), Tuple.Create(52, "smallint", 2), Tuple.Create(48, "tinyint", 1),
        Tuple.Create(127, "bigint", 8), Tuple.Create(61, "datetime", 8), Tuple.Create(36, "uniqueidentifier", 16),
        Tuple.Create(106, "decimal", 17), Tuple.Create(173, "binary", 8000), Tuple.Create(175, "char", 8000),
        Tuple.Create(165, "varbinary", 8000), Tuple.Create(231, "nvarchar", 8000), Tuple.Create(98, "sql_variant", 8016),
        Tuple.Create(256, "sysname", 256) })
        Find("sysscalartypes").Rows.Add(new object[] { type.Item1, 4, type.Item2, (byte)(type.Item1 == 256 ? 231 : type.Item1),
          (short)type.Item3, (byte)0, (byte)0, type.Item1 == 175 || type.Item1 == 231 || type.Item1 == 256 ? Collation : 0, 0,
          created, created, 0, 0 });
      // The view text is stored as UTF-16 (Encoding.Unicode), which OBJECT_DEFINITION reads back
      // in the tests.
      Find("sysobjvalues").Rows.Add(new object[] { (byte)1, ViewId, 0, 0, new byte[] { 56, 1, 0, 0, 0, 0 },
        Encoding.Unicode.GetBytes(ViewDefinition) });

      // XML schema collection dbo.MyCollection (id 65536, namespace urn:sample): the simple type
      // code restricts the built-in xsd:string (component 16) to 10 characters, element note has it.
      // Collection dbo.Groups (id 65600, namespace urn:groups): the named sequence group grp holds
      // the local element item; element base is abstract.
      Find("sysnsobjs").Rows.AddRange(new[]
      {
        new object[] { (byte)29, 65536, "MyCollection", 1, 0, 0, created, created },
        new object[] { (byte)28, 1, "http://www.w3.org/2001/XMLSchema", 1, 0, 0, created, created },
        new object[] { (byte)28, 1, "urn:sample", 65536, 0, 0, created, created },
        new object[] { (byte)29, 65600, "Groups", 1, 0, 0, created, created },
        new object[] { (byte)28, 1, "urn:groups", 65600, 0, 0, created, created }
      });
      // Name ids 1 to 6 are the ones the fifth value of each sysxmlcomponent row refers to:
      // string, code, note, grp, item and base.
      Find("sysqnames").Rows.AddRange(new[] { new object[] { 1, 0, 1, "string" }, new object[] { 2, 0, 1, "code" },
        new object[] { 3, 0, 1, "note" }, new object[] { 4, 0, 1, "grp" }, new object[] { 5, 0, 1, "item" },
        new object[] { 6, 0, 1, "base" } });
      // User components take ids just above their collection's id: 65537 and 65538 under 65536,
      // and 65601 to 65603 under 65600. Item's row carries 65601 where the others carry 0, placing
      // it inside grp.
      Find("sysxmlcomponent").Rows.AddRange(new[]
      {
        new object[] { 16, 1, 1, (byte)1, 1, "T", 0, "S", "R", 0, "N", null },
        new object[] { 65537, 65536, 1, (byte)1, 2, "T", 0, "S", "R", 0, "N", null },
        new object[] { 65538, 65536, 1, (byte)1, 3, "E", 0, "E", "N", 0, "N", null },
        new object[] { 65601, 65600, 1, (byte)1, 4, "M", 0, "M", "S", 0, "N", null },
        new object[] { 65602, 65600, 1, (byte)1, 5, "E", 65601, "E", "N", 0, "N", null },
        new object[] { 65603, 65600, 1, (byte)1, 6, "E", 0, "E", "N", 2, "N", null }
      });
      // Placements link code to its base 16, note to its type code, and grp to its member item.
      Find("sysxmlplacement").Rows.AddRange(new[] { new object[] { 65537, 0, 16, 0, 1, 1, null },
        new object[] { 65538, 1, 65537, 0, 1, 1, null }, new object[] { 65601, 1, 65602, 0, 1, 1, null } });
      // The only facet, on component 65537 (code). The tests expect it to come back as maxLength
      // value="10".
      Find("sysxmlfacet").Rows.Add(new object[] { 65537, 1, "LX", (short)0, "10" });

      Table colpars = Find("syscolpars");
      Table rowsets = Find("sysrowsets");
      foreach (Table table in tables)
      {
        // Fixed columns get byte offsets starting at 4, after the 4-byte record header EncodeRow
        // writes; variable columns get -1, -2 and so on in order. Example for Customers: id is at
        // 4, name is -1, created is at 8, amount is at 16 and notes is -2.
        int fixedOffset = 4;
        int varIndex = 0;
        for (int i = 0; i < table.Columns.Count; i++)
        {
          Column c = table.Columns[i];
          // padded covers every variable column plus binary (173), and text covers char and
          // nvarchar, which also get the collation.
          bool padded = c.Variable || c.XType == 173 || c.XType == 165;
          bool text = c.XType == 175 || c.XType == 231;
          colpars.Rows.Add(new object[] { table.Id, (short)0, i + 1, c.Name, c.XType, (int)c.XType, (short)c.Length,
            (byte)c.Prec, (byte)c.Scale, text ? Collation : 0, padded ? 2 : 0, (short)0, 0, 0, 0, null });
          int offset = c.Variable ? -(++varIndex) : fixedOffset;
          if (!c.Variable)
            fixedOffset += c.Length;
          // 2005 describes rowset columns in sysrowsetcolumns and syshobtcolumns. Later layouts
          // use sysrscols, where a negative variable offset keeps only its low 16 bits (-1 becomes
          // 0xFFFF).
          if (major == 9)
          {
            Find("sysrowsetcolumns").Rows.Add(new object[] { table.RowsetId, i + 1, i + 1, 0, 0L, (short)0 });
            Find("syshobtcolumns").Rows.Add(new object[] { table.RowsetId, i + 1, 0, (short)0, c.XType, (short)c.Length,
              (byte)c.Prec, (byte)c.Scale, 0, (short)offset, (short)0, (byte)0, (byte)0, (short)(i + 1), (short)0 });
          }
          else
            Find("sysrscols").AddRow(table.RowsetId, i + 1, i + 1, 0L, 0, 0, (short)0, (short)0, 0, offset & 0xFFFF,
              i + 1, (short)0, null);
        }
        // The row count is read at this point, so rows added later, such as sysallocunits', are
        // not counted. Heap rowsets get 0 in the fourth value and others 1. The new GUID makes
        // sysrowsets' page differ between any two Write calls.
        rowsets.AddRow(table.RowsetId, (byte)1, table.Id, table.Heap ? 0 : 1, 1, 0, (short)0,
          (long)table.Rows.Count, (byte)0, (byte)0, (short)table.Columns.Count, 0, (short)0, (short)0, (short)0,
          Guid.NewGuid().ToByteArray(), null, 0);
      }
    }

    /// <summary>
    /// The rows on data pages from the given page on, chained page to page.
    /// </summary>
    private int WriteRows(Table table, int firstPage)
    {
      // Records go onto the current page in order. When AddRecord reports the page full, bytes 16
      // and 20 of the full page receive the next page number and file 1, and the record goes onto
      // a fresh page from nextPage. The first page is returned, and callers record it as the
      // table's root.
      int pageNo = firstPage;
      pages[pageNo] = NewPage(pageNo, 1, table.Id);
      foreach (object[] row in table.Rows)
      {
        byte[] record = EncodeRow(table, row);
        if (!AddRecord(pages[pageNo], record))
        {
          int next = nextPage++;
          BitConverter.GetBytes(next).CopyTo(pages[pageNo], 16);
          BitConverter.GetBytes((short)1).CopyTo(pages[pageNo], 20);
          pageNo = next;
          pages[pageNo] = NewPage(pageNo, 1, table.Id);
          AddRecord(pages[pageNo], record);
        }
      }
      return firstPage;
    }

    /// <summary>
    /// A heap: one data page listed as a single page of its IAM page.
    /// </summary>
    private int WriteHeap(Table table)
    {
      // The IAM page number is taken before the data page. The first record holds header values, a
      // zero address, then eight 6-byte slots, of which only the first names the data page. A
      // second record follows, the same bytes WriteGam uses. The IAM page is returned for
      // sysallocunits' third address.
      int iam = nextPage++;
      int data = WriteRows(table, nextPage++);
      pages[iam] = NewPage(iam, 10, table.Id);
      var single = new MemoryStream();
      var w = new BinaryWriter(single);
      w.Write(0x005E0030); w.Write(0); w.Write(0); w.Write(table.Id); w.Write((short)0); w.Write((short)1);
      w.Write(Address(0));
      w.Write(Address(data));
      for (int i = 1; i < 8; i++)
        w.Write(new byte[6]);
      AddRecord(pages[iam], single.ToArray());
      AddRecord(pages[iam], new byte[] { 0x30, 0, 12, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
      return iam;
    }

    private byte[] EncodeRow(Table table, object[] row)
    {
      var fixedPart = new MemoryStream();
      var varParts = new List<byte[]>();
      var offRow = new List<bool>();
      int count = table.Columns.Count;
      // One null bit per column, rounded up to whole bytes: 5 columns take 1 byte. For row 2 of
      // Customers, columns 1, 3 and 4 are null, giving 2 + 8 + 16 = 0x1A.
      var nulls = new byte[(count + 7) / 8];
      for (int i = 0; i < count; i++)
      {
        Column c = table.Columns[i];
        object value = row[i];
        if (value == null)
          nulls[i / 8] |= (byte)(1 << (i % 8));
        if (c.Variable)
        {
          var lob = value as LobText;
          // A null variable value, or a LobText turned into its root, still takes a slot here.
          // offRow records which slots hold a LOB root.
          varParts.Add(lob != null ? LobRoot(table, lob) : EncodeValue(c, value) ?? new byte[0]);
          offRow.Add(lob != null);
        }
        else
        {
          // A null fixed value still takes its full width as zero bytes, so the offsets
          // FillCatalog computed stay valid.
          byte[] bytes = EncodeValue(c, value) ?? new byte[c.Length];
          fixedPart.Write(bytes, 0, c.Length);
        }
      }
      // Trailing empty variable values are left out of the count and the offsets, while an empty
      // value in the middle keeps its slot. In row 2, name and notes are both empty, so lastVar is
      // 0 and no variable part or 0x20 flag is written.
      int lastVar = varParts.Count;
      while (lastVar > 0 && varParts[lastVar - 1].Length == 0)
        lastVar--;

      var record = new MemoryStream();
      var w = new BinaryWriter(record);
      w.Write((byte)(0x10 | (lastVar > 0 ? 0x20 : 0)));
      w.Write((byte)0);
      // 4 plus the fixed bytes is where the column count begins; for Customers that is 4 + 25 =
      // 29.
      w.Write((ushort)(4 + fixedPart.Length));
      w.Write(fixedPart.ToArray());
      w.Write((ushort)count);
      w.Write(nulls);
      if (lastVar > 0)
      {
        w.Write((ushort)lastVar);
        // end starts where the variable data begins, after two bytes per offset, and each offset
        // is its value's end with 0x8000 set for off-row values. Example for row 3: 34 bytes so
        // far plus 2 * 2 gives 38, then "Bob" (6 bytes) gives 44 and "short note" (20 bytes) gives
        // 64.
        int end = (int)record.Length + lastVar * 2;
        for (int i = 0; i < lastVar; i++)
        {
          end += varParts[i].Length;
          w.Write((ushort)(end | (offRow[i] ? 0x8000 : 0)));
        }
        for (int i = 0; i < lastVar; i++)
          w.Write(varParts[i]);
      }
      return record.ToArray();
    }

    private static byte[] EncodeValue(Column c, object value)
    {
      if (value == null)
        return null;
      switch (c.XType)
      {
        case 56: return BitConverter.GetBytes(Convert.ToInt32(value));
        case 52: return BitConverter.GetBytes(Convert.ToInt16(value));
        case 48: return new[] { Convert.ToByte(value) };
        case 127: return BitConverter.GetBytes(Convert.ToInt64(value));
        case 36: return ((Guid)value).ToByteArray();
        case 61:
          DateTime date = (DateTime)value;
          var bytes = new byte[8];
          // The time part is milliseconds times 0.3, rounded, followed by whole days since the
          // 1900 base day. Example: 03:04:05 is 11,045,000 ms, which gives 3,313,500.
          BitConverter.GetBytes((int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3)).CopyTo(bytes, 0);
          BitConverter.GetBytes((date.Date - new DateTime(1900, 1, 1)).Days).CopyTo(bytes, 4);
          return bytes;
        case 106:
          decimal d = (decimal)value;
          var dec = new byte[c.Length];
          // Sign byte 1 for zero or positive values, then the absolute value scaled by 10^Scale as
          // an 8-byte integer in the remaining bytes. Example: 12.34 at scale 2 gives 1234, and
          // -5.5 gives sign 0 and 550.
          dec[0] = (byte)(d >= 0 ? 1 : 0);
          long units = (long)Math.Abs(d * (decimal)Math.Pow(10, c.Scale));
          BitConverter.GetBytes(units).CopyTo(dec, 1);
          return dec;
        // char values are ASCII, padded with spaces to the column's byte length.
        case 175: return Encoding.ASCII.GetBytes(((string)value).PadRight(c.Length));
        case 231: return Encoding.Unicode.GetBytes((string)value);
        // binary, varbinary and sql_variant values must already be byte arrays.
        default: return (byte[])value;
      }
    }

    /// <summary>
    /// The value goes to a text page as one data record; the row gets a LOB root pointing to it.
    /// </summary>
    private byte[] LobRoot(Table table, LobText lob)
    {
      // The text record has a 14-byte header (status byte, zero byte, total length, an 8-byte 1
      // and a short 3) followed by the UTF-16 text. For the 40 repeated words that is 399
      // characters, or 798 bytes, giving a length of 812.
      byte[] data = Encoding.Unicode.GetBytes(lob.Text);
      int pageNo = nextPage++;
      pages[pageNo] = NewPage(pageNo, 3, table.Id);
      var record = new MemoryStream();
      var w = new BinaryWriter(record);
      w.Write((byte)0x08); w.Write((byte)0);
      w.Write((ushort)(14 + data.Length));
      w.Write(1L);
      w.Write((short)3);
      w.Write(data);
      AddRecord(pages[pageNo], record.ToArray());

      var root = new MemoryStream();
      w = new BinaryWriter(root);
      // The in-row root is 24 bytes: 4, zeros, the text byte length, the text page's 6-byte
      // address and a closing zero short.
      w.Write((byte)4); w.Write((byte)0); w.Write((short)0); w.Write(0); w.Write(0);
      w.Write(data.Length);
      w.Write(Address(pageNo));
      w.Write((short)0);
      return root.ToArray();
    }

    private void WriteGam()
    {
      // Page 2 gets two records whose bytes are written exactly as given.
      pages[2] = NewPage(2, 8, 0);
      AddRecord(pages[2], new byte[] { 0x30, 0, 4, 0 });
      AddRecord(pages[2], new byte[] { 0x30, 0, 12, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
    }

    /// <summary>
    /// A 6-byte address is the 4-byte page number followed by file number 1. Page 0 stays all
    /// zeros, which Write uses for a missing root or IAM page.
    /// </summary>
    private static byte[] Address(int pageNo)
    {
      var address = new byte[6];
      if (pageNo != 0)
      {
        BitConverter.GetBytes(pageNo).CopyTo(address, 0);
        BitConverter.GetBytes((short)1).CopyTo(address, 4);
      }
      return address;
    }

    /// <summary>
    /// Header fields: byte 0 is 1, byte 1 is the page type, the object id is at 24, the free-space
    /// offset 96 is at 30, the page number is at 32 and file 1 is at 36. Records therefore start
    /// right after the 96-byte header.
    /// </summary>
    private static byte[] NewPage(int pageNo, byte type, int objectId)
    {
      var page = new byte[PageSize];
      page[0] = 1;
      page[1] = type;
      BitConverter.GetBytes(objectId).CopyTo(page, 24);
      BitConverter.GetBytes((ushort)96).CopyTo(page, 30);
      BitConverter.GetBytes(pageNo).CopyTo(page, 32);
      BitConverter.GetBytes((short)1).CopyTo(page, 36);
      return page;
    }

    /// <summary>
    /// Appends a record and its slot; false when the page is full.
    /// </summary>
    private static bool AddRecord(byte[] page, byte[] record)
    {
      // The slot count sits at 22 and the free offset at 30, and slots grow backward from the page
      // end, 2 bytes each. Example: on an empty page, 96 plus the record must not exceed 8190, so
      // records of up to 8094 bytes fit.
      int slots = BitConverter.ToUInt16(page, 22);
      int free = BitConverter.ToUInt16(page, 30);
      if (free + record.Length > PageSize - 2 * (slots + 1))
        return false;
      record.CopyTo(page, free);
      BitConverter.GetBytes((ushort)free).CopyTo(page, PageSize - 2 * (slots + 1));
      BitConverter.GetBytes((ushort)(slots + 1)).CopyTo(page, 22);
      BitConverter.GetBytes((ushort)(free + record.Length)).CopyTo(page, 30);
      return true;
    }

    /// <summary>
    /// The catalog scripts embedded in the reader.
    /// </summary>
    private sealed class Assembly003
    {
      public string Read(string name)
      {
        // Resources are looked up by this name in the reader's assembly. For an unknown name
        // GetManifestResourceStream returns null, and the StreamReader constructor then throws.
        using (Stream stream = typeof(SqlBackupConnection).Assembly.GetManifestResourceStream(
          "Devart.SqlBackupReader.SQLite.Scripts." + name + ".sql"))
        using (var reader = new StreamReader(stream))
          return reader.ReadToEnd();
      }
    }
  }
}
