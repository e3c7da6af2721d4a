/*
 * Builds a SQLite copy of a SQL Server database's system catalog from a backup, then answers
 * metadata lookups against it. Init checks the backup's server version and prepares parameterized
 * lookup commands on the metadata connection. PopulateMetadata then runs a version-specific pump,
 * which starts from hard-coded column layouts. It locates the allocation and rowset tables on
 * their expected pages, caches their columns and allocation units and copies their rows, then does
 * the same for the column-description tables, and finally copies the remaining system tables and
 * database properties and runs the view scripts. GetObjectId, GetColumns and GetAllocationsUnits
 * check the two caches of predefined tables first and query SQLite otherwise. Shared commands are
 * locked per call, and Finish (also reached through Dispose or the finalizer) releases them and
 * empties the caches, after which lookups throw until Init runs again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Devart.Data.SQLite;
using Devart.SqlBackupReader.SQLite.Scripts;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Holds the prepared commands and caches for one SqlBackupConnection. Init must run before any
  /// lookup, because each lookup command throws InvalidOperationException while its command is
  /// null.
  /// </summary>
  internal sealed class BackupMetadataProvider : IDisposable
  {
    /// <summary>
    /// The owning connection; it supplies the backup set, the SQLite metadata connection, the type
    /// and page services, and the EnableFileStreams and LiteMetadata options.
    /// </summary>
    private readonly SqlBackupConnection connection;
    /// <summary>
    /// Created in Init and disposed and nulled in Finish. Each command is shared by all callers,
    /// guarded by a lock on the command object itself, and has its parameters set by index before
    /// it runs.
    /// </summary>
    private SQLiteCommand objectIdCmd;
    private SQLiteCommand allocUnitsCmd;
    private SQLiteCommand columnsCmd;
    private SQLiteCommand columnAllocationsCmd;
    private SQLiteCommand typeCmd;
    /// <summary>
    /// Set before file streams are read, so InitFileStreams does its scan once. Only
    /// ClearFileStreams sets it back to false; Finish leaves it unchanged.
    /// </summary>
    private bool fileStreamsInitialized;

    /// <summary>
    /// Columns for system tables whose layout is hard-coded below, keyed by object id. GetColumns
    /// returns these lists directly, so these entries exist before sys.syscolpars holds any rows.
    /// </summary>
    private readonly Dictionary<int, List<MdfColumn>> systemTablesColumns = new Dictionary<int, List<MdfColumn>>();

    /// <summary>
    /// Allocation units and row counts for the same predefined tables. GetAllocationsUnits returns
    /// them as stored, with the column allocations that FillPredefinedStructures already attached.
    /// </summary>
    private readonly Dictionary<int, SystemTablesAllocUnits> systemTablesAllocUnits =
      new Dictionary<int, SystemTablesAllocUnits>();

    /// <summary>
    /// Page number in the base data file where GetBaseSysTablePages first looks for each bootstrap
    /// table's data page before falling back to a full page scan. The 2008 and 2012 maps hold the
    /// same numbers, and the 2016 pump reuses the 2012 map.
    /// </summary>
    private static readonly Dictionary<string, int> BaseSysTablePages2005 = new Dictionary<string, int>
      { { "sysallocunits", 20 }, { "sysrowsets", 17 } };

    private static readonly Dictionary<string, int> BaseSysTablePages2008 = new Dictionary<string, int>
      { { "sysallocunits", 16 }, { "sysrowsets", 18 } };

    private static readonly Dictionary<string, int> BaseSysTablePages2012 = new Dictionary<string, int>
      { { "sysallocunits", 16 }, { "sysrowsets", 18 } };

    /// <summary>
    /// Column-description tables that get predefined layouts and are copied in the second stage,
    /// after the allocation tables are in SQLite. 2005 uses three tables, two of which are joined
    /// in columnAllocationsCmd; later versions use sysrscols.
    /// </summary>
    private static readonly List<string> ColumnBaseSysTables2005 = new List<string>
      {
        "syscolpars", "sysrowsetcolumns", "syshobtcolumns"
      };

    private static readonly List<string> ColumnBaseSysTables2008 = new List<string>
      {
        "syscolpars", "sysrscols"
      };

    private static readonly List<string> ColumnBaseSysTables2012 = new List<string>
      {
        "syscolpars", "sysrscols"
      };

    /// <summary>
    /// System tables copied in the third stage, after the column tables, with layouts read from the
    /// catalog instead of from TableInfo lists. The 2008 list adds three names to the 2005 list,
    /// and the 2012 list, also used for 2016, adds one more.
    /// </summary>
    private static readonly string[] SysTables2005 =
      {
        "sysschobjs", "syssingleobjrefs", "sysidxstats", "sysowners", "sysclsobjs", "sysguidrefs", "sysiscols",
        "sysobjvalues", "sysscalartypes", "sysnsobjs", "sysmultiobjrefs", "syscerts", "sysasymkeys", "sysbinsubobjs",
        "sysqnames", "sysxmlcomponent", "sysxmlfacet", "sysxmlplacement", "sysftinds", "sysprivs", "systypedsubobjs",
        "sysobjkeycrypts", "sysbinobjs", "sysrts", "sysremsvcbinds"
      };

    private static readonly string[] SysTables2008 =
      {
        "sysschobjs", "syssingleobjrefs", "sysidxstats", "sysowners", "sysclsobjs", "sysguidrefs", "sysiscols",
        "sysobjvalues", "sysscalartypes", "sysnsobjs", "sysmultiobjrefs", "syscerts", "sysasymkeys", "sysbinsubobjs",
        "sysqnames", "sysxmlcomponent", "sysxmlfacet", "sysxmlplacement", "sysftinds", "sysprivs", "systypedsubobjs",
        "sysobjkeycrypts", "sysbinobjs", "sysrts", "sysremsvcbinds", "syspriorities", "sysftstops", "syssoftobjrefs"
      };

    private static readonly string[] SysTables2012 =
      {
        "sysschobjs", "syssingleobjrefs", "sysidxstats", "sysowners", "sysclsobjs", "sysguidrefs", "sysiscols",
        "sysobjvalues", "sysscalartypes", "sysnsobjs", "sysmultiobjrefs", "syscerts", "sysasymkeys", "sysbinsubobjs",
        "sysqnames", "sysxmlcomponent", "sysxmlfacet", "sysxmlplacement", "sysftinds", "sysprivs", "systypedsubobjs",
        "sysobjkeycrypts", "sysbinobjs", "sysrts", "sysremsvcbinds", "syspriorities", "sysftstops", "syssoftobjrefs",
        "sysftproperties"
      };

    /// <summary>
    /// Hard-coded layout of a bootstrap table, read through the TableInfo constructor as name,
    /// userType, length, status, colid, precision, scale, collationid, offset, nullbit, bitpos.
    /// Fixed offsets start at 4, and each one is the previous entry's offset plus its length: auid
    /// at 4 with length 8 puts type at 12, and type's length 1 puts ownerid at 13.
    /// </summary>
    private List<TableInfo> SysAllocUnitsInfo2005 = new List<TableInfo>
                     {
                       new TableInfo("auid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("type", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("ownerid", 127, 8, 1, 3, 19, 0, 0, 13, 3, 0),
                       new TableInfo("status", 56, 4, 1, 4, 10, 0, 0, 21, 4, 0),
                       new TableInfo("fgid", 52, 2, 1, 5, 5, 0, 0, 25, 5, 0),
                       new TableInfo("pgfirst", 173, 6, 3, 6, 0, 0, 0, 27, 6, 0),
                       new TableInfo("pgroot", 173, 6, 3, 7, 0, 0, 0, 33, 7, 0),
                       new TableInfo("pgfirstiam", 173, 6, 3, 8, 0, 0, 0, 39, 8, 0),
                       new TableInfo("pcused", 127, 8, 1, 9, 19, 0, 0, 45, 9, 0),
                       new TableInfo("pcdata", 127, 8, 1, 10, 19, 0, 0, 53, 10, 0),
                       new TableInfo("pcreserved", 127, 8, 1, 11, 19, 0, 0, 61, 11, 0)
                     };

    /// <summary>
    /// The same as the 2005 layout plus dbfragid, whose offset 69 is pcreserved's 61 plus its
    /// length 8.
    /// </summary>
    private List<TableInfo> SysAllocUnitsInfo2008 = new List<TableInfo>
                     {
                       new TableInfo("auid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("type", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("ownerid", 127, 8, 1, 3, 19, 0, 0, 13, 3, 0),
                       new TableInfo("status", 56, 4, 1, 4, 10, 0, 0, 21, 4, 0),
                       new TableInfo("fgid", 52, 2, 1, 5, 5, 0, 0, 25, 5, 0),
                       new TableInfo("pgfirst", 173, 6, 3, 6, 0, 0, 0, 27, 6, 0),
                       new TableInfo("pgroot", 173, 6, 3, 7, 0, 0, 0, 33, 7, 0),
                       new TableInfo("pgfirstiam", 173, 6, 3, 8, 0, 0, 0, 39, 8, 0),
                       new TableInfo("pcused", 127, 8, 1, 9, 19, 0, 0, 45, 9, 0),
                       new TableInfo("pcdata", 127, 8, 1, 10, 19, 0, 0, 53, 10, 0),
                       new TableInfo("pcreserved", 127, 8, 1, 11, 19, 0, 0, 61, 11, 0),
                       new TableInfo("dbfragid", 56, 4, 1, 12, 10, 0, 0, 69, 12, 0)
                     };

    /// <summary>
    /// Identical to the 2005 layout; the 2012 and 2016 pumps both use it.
    /// </summary>
    private List<TableInfo> SysAllocUnitsInfo2012 = new List<TableInfo>
                     {
                       new TableInfo("auid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("type", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("ownerid", 127, 8, 1, 3, 19, 0, 0, 13, 3, 0),
                       new TableInfo("status", 56, 4, 1, 4, 10, 0, 0, 21, 4, 0),
                       new TableInfo("fgid", 52, 2, 1, 5, 5, 0, 0, 25, 5, 0),
                       new TableInfo("pgfirst", 173, 6, 3, 6, 0, 0, 0, 27, 6, 0),
                       new TableInfo("pgroot", 173, 6, 3, 7, 0, 0, 0, 33, 7, 0),
                       new TableInfo("pgfirstiam", 173, 6, 3, 8, 0, 0, 0, 39, 8, 0),
                       new TableInfo("pcused", 127, 8, 1, 9, 19, 0, 0, 45, 9, 0),
                       new TableInfo("pcdata", 127, 8, 1, 10, 19, 0, 0, 53, 10, 0),
                       new TableInfo("pcreserved", 127, 8, 1, 11, 19, 0, 0, 61, 11, 0)
                     };

    /// <summary>
    /// Shared by every version. Entries with negative offsets (name at -1, idtval at -2) are
    /// numbered apart from the fixed run, which carries on past them: xtype sits at 14, right after
    /// colid's 10 plus 4.
    /// </summary>
    private List<TableInfo> SysColparsInfo = new List<TableInfo>
                     {
                       new TableInfo("id", 56, 4, 1, 1, 10, 0, 0, 4, 1, 0),
                       new TableInfo("number", 52, 2, 1, 2, 5, 0, 0, 8, 2, 0),
                       new TableInfo("colid", 56, 4, 1, 3, 10, 0, 0, 10, 3, 0),
                       new TableInfo("name", 256, 256, 2, 4, 0, 0, 53269, -1, 4, 0),
                       new TableInfo("xtype", 48, 1, 1, 5, 3, 0, 0, 14, 5, 0),
                       new TableInfo("utype", 56, 4, 1, 6, 10, 0, 0, 15, 6, 0),
                       new TableInfo("length", 52, 2, 1, 7, 5, 0, 0, 19, 7, 0),
                       new TableInfo("prec", 48, 1, 1, 8, 3, 0, 0, 21, 8, 0),
                       new TableInfo("scale", 48, 1, 1, 9, 3, 0, 0, 22, 9, 0),
                       new TableInfo("collationid", 56, 4, 1, 10, 10, 0, 0, 23, 10, 0),
                       new TableInfo("status", 56, 4, 1, 11, 10, 0, 0, 27, 11, 0),
                       new TableInfo("maxinrow", 52, 2, 1, 12, 5, 0, 0, 31, 12, 0),
                       new TableInfo("xmlns", 56, 4, 1, 13, 10, 0, 0, 33, 13, 0),
                       new TableInfo("dflt", 56, 4, 1, 14, 10, 0, 0, 37, 14, 0),
                       new TableInfo("chk", 56, 4, 1, 15, 10, 0, 0, 41, 15, 0),
                       new TableInfo("idtval", 165, 64, 2, 16, 0, 0, 0, -2, 16, 0)
                     };

    /// <summary>
    /// Used only for 2005, together with SysRowSetColumnsInfo2005, where later versions use the
    /// sysrscols layout.
    /// </summary>
    private List<TableInfo> SysHobtColumnsInfo2005 = new List<TableInfo>
                     {
                       new TableInfo("hobtid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("hobtcolumnid", 56, 4, 1, 2, 10, 0, 0, 12, 2, 0),
                       new TableInfo("status", 56, 4, 1, 3, 10, 0, 0, 16, 3, 0),
                       new TableInfo("ordkey", 52, 2, 1, 4, 5, 0, 0, 20, 4, 0),
                       new TableInfo("xtype", 48, 1, 1, 5, 3, 0, 0, 22, 5, 0),
                       new TableInfo("length", 52, 2, 1, 6, 5, 0, 0, 23, 6, 0),
                       new TableInfo("prec", 48, 1, 1, 7, 3, 0, 0, 25, 7, 0),
                       new TableInfo("scale", 48, 1, 1, 8, 3, 0, 0, 26, 8, 0),
                       new TableInfo("collationid", 56, 4, 1, 9, 10, 0, 0, 27, 9, 0),
                       new TableInfo("offsetleaf", 52, 2, 1, 10, 5, 0, 0, 31, 10, 0),
                       new TableInfo("offsetint", 52, 2, 1, 11, 5, 0, 0, 33, 11, 0),
                       new TableInfo("bitposleaf", 48, 1, 1, 12, 3, 0, 0, 35, 12, 0),
                       new TableInfo("bitposint", 48, 1, 1, 13, 3, 0, 0, 36, 13, 0),
                       new TableInfo("nullbitleaf", 52, 2, 1, 14, 5, 0, 0, 37, 14, 0),
                       new TableInfo("nullbitint", 52, 2, 1, 15, 5, 0, 0, 39, 15, 0)
                     };

    private List<TableInfo> SysRowSetColumnsInfo2005 = new List<TableInfo>
                     {
                       new TableInfo("rowsetid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("rowsetcolid", 56, 4, 1, 2, 10, 0, 0, 12, 2, 0),
                       new TableInfo("hobtcolid", 56, 4, 1, 3, 10, 0, 0, 16, 3, 0),
                       new TableInfo("status", 56, 4, 1, 4, 10, 0, 0, 20, 4, 0),
                       new TableInfo("rcmodified", 127, 8, 1, 5, 19, 0, 0, 24, 5, 0),
                       new TableInfo("maxinrowlen", 52, 2, 1, 6, 5, 0, 0, 32, 6, 0)
                     };

    /// <summary>
    /// Offsets run from rowsetid at 4 to rcrows at 31, and rcrows' length 8 ends the fixed part at
    /// 39.
    /// </summary>
    private List<TableInfo> SysRowSetsInfo2005 = new List<TableInfo>
                     {
                       new TableInfo("rowsetid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("ownertype", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("idmajor", 56, 4, 1, 3, 10, 0, 0, 13, 3, 0),
                       new TableInfo("idminor", 56, 4, 1, 4, 10, 0, 0, 17, 4, 0),
                       new TableInfo("numpart", 56, 4, 1, 5, 10, 0, 0, 21, 5, 0),
                       new TableInfo("status", 56, 4, 1, 6, 10, 0, 0, 25, 6, 0),
                       new TableInfo("fgidfs", 52, 2, 1, 7, 5, 0, 0, 29, 7, 0),
                       new TableInfo("rcrows", 127, 8, 1, 8, 19, 0, 0, 31, 8, 0)
                     };

    /// <summary>
    /// Extends the 2005 rowset layout. The fixed run skips the negative-offset entries rsguid and
    /// lockres, so dbfragid lands at 53, right after minint at 51 with length 2.
    /// </summary>
    private List<TableInfo> SysRowSetsInfo2008 = new List<TableInfo>
                     {
                       new TableInfo("rowsetid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("ownertype", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("idmajor", 56, 4, 1, 3, 10, 0, 0, 13, 3, 0),
                       new TableInfo("idminor", 56, 4, 1, 4, 10, 0, 0, 17, 4, 0),
                       new TableInfo("numpart", 56, 4, 1, 5, 10, 0, 0, 21, 5, 0),
                       new TableInfo("status", 56, 4, 1, 6, 10, 0, 0, 25, 6, 0),
                       new TableInfo("fgidfs", 52, 2, 1, 7, 5, 0, 0, 29, 7, 0),
                       new TableInfo("rcrows", 127, 8, 1, 8, 19, 0, 0, 31, 8, 0),
                       new TableInfo("cmprlevel", 48, 1, 1, 9, 3, 0, 0, 39, 9, 0),
                       new TableInfo("fillfact", 48, 1, 1, 10, 3, 0, 0, 40, 10, 0),
                       new TableInfo("maxnullbit", 52, 2, 1, 11, 5, 0, 0, 41, 11, 0),
                       new TableInfo("maxleaf", 56, 4, 1, 12, 10, 0, 0, 43, 12, 0),
                       new TableInfo("maxint", 52, 2, 1, 13, 5, 0, 0, 47, 13, 0),
                       new TableInfo("minleaf", 52, 2, 1, 14, 5, 0, 0, 49, 14, 0),
                       new TableInfo("minint", 52, 2, 1, 15, 5, 0, 0, 51, 15, 0),
                       new TableInfo("rsguid", 165, 16, 2, 16, 0, 0, 0, -1, 16, 0),
                       new TableInfo("lockres", 165, 8, 2, 17, 0, 0, 0, -2, 17, 0),
                       new TableInfo("dbfragid", 56, 4, 1, 18, 10, 0, 0, 53, 18, 0)
                     };

    /// <summary>
    /// Matches the 2008 layout except for the last entry, scope_id at offset 53. It is built with
    /// status 0, where every other entry here uses 1 or 2.
    /// </summary>
    private List<TableInfo> SysRowSetsInfo2012 = new List<TableInfo>
                     {
                       new TableInfo("rowsetid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("ownertype", 48, 1, 1, 2, 3, 0, 0, 12, 2, 0),
                       new TableInfo("idmajor", 56, 4, 1, 3, 10, 0, 0, 13, 3, 0),
                       new TableInfo("idminor", 56, 4, 1, 4, 10, 0, 0, 17, 4, 0),
                       new TableInfo("numpart", 56, 4, 1, 5, 10, 0, 0, 21, 5, 0),
                       new TableInfo("status", 56, 4, 1, 6, 10, 0, 0, 25, 6, 0),
                       new TableInfo("fgidfs", 52, 2, 1, 7, 5, 0, 0, 29, 7, 0),
                       new TableInfo("rcrows", 127, 8, 1, 8, 19, 0, 0, 31, 8, 0),
                       new TableInfo("cmprlevel", 48, 1, 1, 9, 3, 0, 0, 39, 9, 0),
                       new TableInfo("fillfact", 48, 1, 1, 10, 3, 0, 0, 40, 10, 0),
                       new TableInfo("maxnullbit", 52, 2, 1, 11, 5, 0, 0, 41, 11, 0),
                       new TableInfo("maxleaf", 56, 4, 1, 12, 10, 0, 0, 43, 12, 0),
                       new TableInfo("maxint", 52, 2, 1, 13, 5, 0, 0, 47, 13, 0),
                       new TableInfo("minleaf", 52, 2, 1, 14, 5, 0, 0, 49, 14, 0),
                       new TableInfo("minint", 52, 2, 1, 15, 5, 0, 0, 51, 15, 0),
                       new TableInfo("rsguid", 165, 16, 2, 16, 0, 0, 0, -1, 16, 0),
                       new TableInfo("lockres", 165, 8, 2, 17, 0, 0, 0, -2, 17, 0),
                       new TableInfo("scope_id", 56, 4, 0, 18, 10, 0, 0, 53, 18, 0)
                     };

    /// <summary>
    /// Column-placement layout for 2008; the variant below is the same without dbfragid.
    /// </summary>
    private List<TableInfo> SysRSColsInfo2008 = new List<TableInfo>
                     {
                       new TableInfo("rsid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("rscolid", 56, 4, 1, 2, 10, 0, 0, 12, 2, 0),
                       new TableInfo("hbcolid", 56, 4, 1, 3, 10, 0, 0, 16, 3, 0),
                       new TableInfo("rcmodified", 127, 8, 1, 4, 19, 0, 0, 20, 4, 0),
                       new TableInfo("ti", 56, 4, 1, 5, 10, 0, 0, 28, 5, 0),
                       new TableInfo("cid", 56, 4, 1, 6, 10, 0, 0, 32, 6, 0),
                       new TableInfo("ordkey", 52, 2, 1, 7, 5, 0, 0, 36, 7, 0),
                       new TableInfo("maxinrowlen", 52, 2, 1, 8, 5, 0, 0, 38, 8, 0),
                       new TableInfo("status", 56, 4, 1, 9, 10, 0, 0, 40, 9, 0),
                       new TableInfo("offset", 56, 4, 1, 10, 10, 0, 0, 44, 10, 0),
                       new TableInfo("nullbit", 56, 4, 1, 11, 10, 0, 0, 48, 11, 0),
                       new TableInfo("bitpos", 52, 2, 1, 12, 5, 0, 0, 52, 12, 0),
                       new TableInfo("colguid", 165, 16, 2, 13, 0, 0, 0, -1, 13, 0),
                       new TableInfo("dbfragid", 56, 4, 1, 14, 10, 0, 0, 54, 14, 0)
                     };

    /// <summary>
    /// Used by the pumps for 2012, 2014 and 2016.
    /// </summary>
    private List<TableInfo> SysRSColsInfo2012 = new List<TableInfo>
                     {
                       new TableInfo("rsid", 127, 8, 1, 1, 19, 0, 0, 4, 1, 0),
                       new TableInfo("rscolid", 56, 4, 1, 2, 10, 0, 0, 12, 2, 0),
                       new TableInfo("hbcolid", 56, 4, 1, 3, 10, 0, 0, 16, 3, 0),
                       new TableInfo("rcmodified", 127, 8, 1, 4, 19, 0, 0, 20, 4, 0),
                       new TableInfo("ti", 56, 4, 1, 5, 10, 0, 0, 28, 5, 0),
                       new TableInfo("cid", 56, 4, 1, 6, 10, 0, 0, 32, 6, 0),
                       new TableInfo("ordkey", 52, 2, 1, 7, 5, 0, 0, 36, 7, 0),
                       new TableInfo("maxinrowlen", 52, 2, 1, 8, 5, 0, 0, 38, 8, 0),
                       new TableInfo("status", 56, 4, 1, 9, 10, 0, 0, 40, 9, 0),
                       new TableInfo("offset", 56, 4, 1, 10, 10, 0, 0, 44, 10, 0),
                       new TableInfo("nullbit", 56, 4, 1, 11, 10, 0, 0, 48, 11, 0),
                       new TableInfo("bitpos", 52, 2, 1, 12, 5, 0, 0, 52, 12, 0),
                       new TableInfo("colguid", 165, 16, 2, 13, 0, 0, 0, -1, 13, 0)
                     };

    /// <summary>
    /// Stores the connection only; no command or cache exists until Init runs.
    /// </summary>
    public BackupMetadataProvider(SqlBackupConnection connection)
    {
      this.connection = connection;
    }

    /// <summary>
    /// Reached only if Dispose was never called; Dispose(false) still runs Finish.
    /// </summary>
    ~BackupMetadataProvider()
    {
      Dispose(false);
    }

    /// <summary>
    /// Rejects every version except 2005, 2008, 2012, 2014 and 2016, builds the five lookup
    /// commands, then fills the SQLite catalog. PopulateMetadata itself calls GetObjectId and
    /// GetAllocationsUnitsInternal, so the commands must exist before it runs.
    /// </summary>
    public void Init()
    {
      if (connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2005 &&
        connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2008 &&
        connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2012 &&
        connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2014 &&
        connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2016)
        throw new InvalidOperationException("Unsupported SQL Server version.");

      // COALESCE turns an unknown name into 0 instead of NULL, so GetObjectId can always unbox the
      // result; callers get 0 for a missing object.
      objectIdCmd = new BackupMetadataCommand("SELECT COALESCE(OBJECT_ID(@fullName), 0)",
        connection.MetadataConnection);
      objectIdCmd.Parameters.Add("fullName", DbType.String);

      columnsCmd = new BackupMetadataCommand(@"SELECT name, utype, length, status, colid, prec, scale, collationid
          FROM sys.syscolpars WHERE id = @objectId ORDER BY colid", connection.MetadataConnection);
      columnsCmd.Parameters.Add("objectId", DbType.Int32);

      // Selects every column of sys.da_structure. GetAllocationsUnitsInternal picks fields by name
      // through GetOrdinal, so the order of columns in the view does not matter.
      allocUnitsCmd = new BackupMetadataCommand(@"SELECT * FROM sys.da_structure WHERE idmajor = @objectId",
        connection.MetadataConnection);
      allocUnitsCmd.Parameters.Add("objectId", DbType.Int32);

      // Used by DescribeType to map a user type id to its system type id when TypeService has no
      // parser for the user type.
      typeCmd = new BackupMetadataCommand(@"select system_type_id from sys.types where user_type_id = @userTypeId",
        connection.MetadataConnection);
      typeCmd.Parameters.Add("userTypeId", DbType.Int32);

      string command;
      // Both queries return colid, offset, nullbit and bitpos as their first four columns, which
      // FillColumnAllocations reads by ordinal. Only the non-2005 query adds colguid as a fifth
      // column.
      if (connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2005)
      {
        command = @"SELECT rscolid AS colid, offset, nullbit, bitpos, colguid
                FROM sys.sysrscols WHERE rsid = @allocationUnit";
      }
      else
      {
        // Pairs each sysrowsetcolumns row with the syshobtcolumns row that has the same rowset and
        // hobt column id, and takes the leaf variants of offset, null bit and bit position.
        command =
          @"SELECT
                  rc.rowsetcolid AS colid,
                  hc.offsetleaf AS offset,
                  hc.nullbitleaf AS nullbit,
                  hc.bitposleaf AS bitpos
                FROM sys.sysrowsetcolumns rc
                JOIN sys.syshobtcolumns hc ON hc.hobtid = rc.rowsetid AND hc.hobtcolumnid = rc.hobtcolid
                WHERE rc.rowsetid = @allocationUnit";
      }

      columnAllocationsCmd = new BackupMetadataCommand(command, connection.MetadataConnection);
      // Int64, matching the allocation unit ids that GetAllocationsUnitsInternal reads with
      // GetInt64.
      columnAllocationsCmd.Parameters.Add("allocationUnit", DbType.Int64);

      // File streams are read only when the connection enables them, and only after the catalog
      // has been filled.
      PopulateMetadata();
      if (connection.EnableFileStreams)
        InitFileStreams();
    }

    /// <summary>
    /// Can run more than once, because the null checks skip commands already released. Nulling the
    /// commands makes later lookups throw the not-initialized error. Clearing the caches lets a
    /// later Init add the predefined tables again without duplicate-key errors from Dictionary.Add.
    /// </summary>
    public void Finish()
    {
      if (objectIdCmd != null)
        objectIdCmd.Dispose();
      if (allocUnitsCmd != null)
        allocUnitsCmd.Dispose();
      if (columnsCmd != null)
        columnsCmd.Dispose();
      if (columnAllocationsCmd != null)
        columnAllocationsCmd.Dispose();
      if (typeCmd != null)
        typeCmd.Dispose();
      objectIdCmd = null;
      allocUnitsCmd = null;
      columnsCmd = null;
      columnAllocationsCmd = null;
      typeCmd = null;

      systemTablesColumns.Clear();
      systemTablesAllocUnits.Clear();
    }

    /// <summary>
    /// Resolves a schema-qualified name such as "sys.sysrowsets" to its object id, or to 0 when the
    /// name is unknown.
    /// </summary>
    public int GetObjectId(string fullName)
    {
      if (objectIdCmd == null)
        throw new InvalidOperationException("MetadataProvider is not initialized.");

      // The shared command is locked so that concurrent callers cannot overwrite each other's
      // parameter value between setting it and executing.
      lock (objectIdCmd)
      {
        objectIdCmd.Parameters[0].Value = fullName;
        // SQLite returns integers as Int64, so the boxed value is unboxed as long before being
        // narrowed to int.
        return (int)(long)objectIdCmd.ExecuteScalar();
      }
    }

    /// <summary>
    /// Returns an object's allocation units and, through rowCount, the sum of rcrows over them.
    /// Predefined tables come from the cache, where bootstrap tables report a row count of -1.
    /// Other objects are queried, and each of their units gets its column placements from
    /// FillColumnAllocations.
    /// </summary>
    public List<TableAllocationUnit> GetAllocationsUnits(int objectId, out int rowCount)
    {
      if (allocUnitsCmd == null)
        throw new InvalidOperationException("MetadataProvider is not initialized.");

      SystemTablesAllocUnits units;
      // Cached entries already carry their column allocations, so they return without
      // FillColumnAllocations.
      if (systemTablesAllocUnits.TryGetValue(objectId, out units))
      {
        rowCount = units.RowCount;
        return units.AllocationUnits;
      }

      List<TableAllocationUnit> list = GetAllocationsUnitsInternal(objectId, out rowCount);
      foreach (TableAllocationUnit unit in list)
        FillColumnAllocations(unit);
      return list;
    }

    /// <summary>
    /// Returns columns in colid order. For an uncached object, each column's parser comes from
    /// TypeService by user type, falling back to DescribeType. An object with no rows in
    /// sys.syscolpars, including id 0 from an unknown name, raises MdfStructureException.
    /// </summary>
    public List<MdfColumn> GetColumns(int objectId)
    {
      if (columnsCmd == null)
        throw new InvalidOperationException("MetadataProvider is not initialized.");

      // The cache is read outside the lock; it is written only during Init and cleared only in
      // Finish.
      if (systemTablesColumns.ContainsKey(objectId))
        return systemTablesColumns[objectId];

      lock (columnsCmd)
      {
        var list = new List<MdfColumn>();
        columnsCmd.Parameters[0].Value = objectId;
        using (SQLiteDataReader reader = columnsCmd.ExecuteReader())
          while (reader.Read())
          {
            // Ordinals follow columnsCmd's select list: 0 name, 1 utype, 2 length, 3 status, 4
            // colid, 5 prec, 6 scale, 7 collationid.
            int userType = reader.GetInt32(1);
            SqlTypeParser parser = connection.TypeService.GetTypeParser(userType);
            if (parser == null)
              parser = DescribeType(userType);
            list.Add(new MdfColumn(reader.GetString(0), userType, reader.GetInt32(2),
              (ColumnStatus)reader.GetInt32(3), reader.GetInt32(4), reader.GetInt32(5),
              reader.GetInt32(6), reader.GetInt32(7), parser));
          }
        if (list.Count == 0)
          throw new MdfStructureException();
        return list;
      }
    }

    /// <summary>
    /// Reads every file-stream block of the backup into BackupSet.FileStreams, each one through an
    /// MtfReader whose base position is the block's offset in its file. The flag is set before the
    /// loop, so if parsing throws, later calls still return early until ClearFileStreams resets it.
    /// </summary>
    public void InitFileStreams()
    {
      if (fileStreamsInitialized)
        return;

      fileStreamsInitialized = true;
      using (PageReader reader = connection.PageService.GetPageReader())
        foreach (BackupDataInfo blockInfo in connection.BackupSet.FileStreamBlocks)
          MtfFile.GetFileStreams(new MtfReader(reader.GetStream(blockInfo.FileName))
          { BasePosition = blockInfo.Offset }, blockInfo.FileName, connection.BackupSet.FileStreams);
    }

    /// <summary>
    /// Resets the flag and empties the shared collection, so the next InitFileStreams reads all
    /// blocks again.
    /// </summary>
    public void ClearFileStreams()
    {
      fileStreamsInitialized = false;
      connection.BackupSet.FileStreams.Clear();
    }

    /// <summary>
    /// Reads the sys.da_structure rows for the object without attaching column placements. Callers
    /// add those either from the catalog (GetAllocationsUnits) or from TableInfo lists
    /// (FillPredefinedStructures).
    /// </summary>
    private List<TableAllocationUnit> GetAllocationsUnitsInternal(int objectId, out int rowCount)
    {
      lock (allocUnitsCmd)
      {
        var list = new List<TableAllocationUnit>();
        allocUnitsCmd.Parameters[0].Value = objectId;
        using (SQLiteDataReader reader = allocUnitsCmd.ExecuteReader())
        {
          int auIdOrdinal = reader.GetOrdinal("rowsetid");
          int typeOrdinal = reader.GetOrdinal("idminor");
          int pgRootOrdinal = reader.GetOrdinal("pgroot");
          int iamPointerOrdinal = reader.GetOrdinal("pgfirstiam");
          int rowsOrdinal = reader.GetOrdinal("rcrows");
          int rsGuidOrdinal = -1;
          // The 2005 view has no rsguid column, so the ordinal stays -1 and every unit gets
          // Guid.Empty.
          if (connection.BackupSet.ServerVersion != SqlServerVersion.SqlServer2005)
            rsGuidOrdinal = reader.GetOrdinal("rsguid");

          rowCount = 0;
          while (reader.Read())
          {
            // Row counts of all units are summed; an object with no rows yields an empty list and
            // rowCount 0.
            rowCount += reader.GetInt32(rowsOrdinal);
            long auId = reader.GetInt64(auIdOrdinal);
            // An idminor of 1 sets the unit's dataPages flag, and the unit then takes its start
            // address from pgroot; any other value takes it from pgfirstiam.
            bool dataPages = reader.GetInt32(typeOrdinal) == 1;
            var address = new byte[6];
            // Page addresses are stored as 6 raw bytes, which ReadStructure decodes into an
            // MdfPageAddress.
            reader.GetBytes(dataPages ? pgRootOrdinal : iamPointerOrdinal, 0, address, 0, 6);
            MdfPageAddress addr = new ByteData(address).ReadStructure<MdfPageAddress>(0);

            Guid rowsetGuid = rsGuidOrdinal < 0 || reader.IsDBNull(rsGuidOrdinal)
                ? Guid.Empty : reader.GetGuid(rsGuidOrdinal);

            list.Add(new TableAllocationUnit(auId, dataPages, addr, rowsetGuid));
          }
        }
        return list;
      }
    }

    /// <summary>
    /// Appends one MdfColumnAllocation for each row that the version-specific placement query
    /// returns for this unit.
    /// </summary>
    private void FillColumnAllocations(TableAllocationUnit unit)
    {
      if (columnAllocationsCmd == null)
        throw new InvalidOperationException("MetadataProvider is not initialized.");

      lock (columnAllocationsCmd)
      {
        columnAllocationsCmd.Parameters[0].Value = unit.AllocationUnitId;
        // For 2005 the query has only four columns, so the short-circuit in the guid test keeps
        // IsDBNull(4) from being called on an ordinal that does not exist.
        bool sql2005 = connection.BackupSet.ServerVersion == SqlServerVersion.SqlServer2005;
        using (SQLiteDataReader reader = columnAllocationsCmd.ExecuteReader())
          while (reader.Read())
            unit.Add(new MdfColumnAllocation(reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2),
              reader.GetInt32(3), sql2005 || reader.IsDBNull(4) ? Guid.Empty : reader.GetGuid(4)));
      }
    }

    /// <summary>
    /// Runs the version-specific pump inside one transaction and commits only if every step
    /// succeeds; on an exception the transaction is disposed without Commit. Function registration
    /// is always finished in the finally block. 2014 shares the 2012 pump, and a version with no
    /// case runs no pump, although Init has already rejected such versions.
    /// </summary>
    private void PopulateMetadata()
    {
      using (DbTransaction transaction = connection.BeginTransaction())
        try
        {
          FunctionService.RegisterFunctions(connection.MetadataConnection, connection.LiteMetadata);
          switch (connection.BackupSet.ServerVersion)
          {
            case SqlServerVersion.SqlServer2005:
              PumpMetadata2005();
              break;
            case SqlServerVersion.SqlServer2008:
              PumpMetadata2008();
              break;
            case SqlServerVersion.SqlServer2012:
            case SqlServerVersion.SqlServer2014:
              PumpMetadata2012();
              break;
            case SqlServerVersion.SqlServer2016:
              PumpMetadata2016();
              break;
          }

          // Skipped in lite mode, just as the pumps skip their last view script when LiteMetadata
          // is set.
          if (!connection.LiteMetadata)
            FunctionService.RegisterXmlSchemaNamespaceFunction(connection.MetadataConnection);

          transaction.Commit();
        }
        finally
        {
          FunctionService.FinishRegistration(connection.MetadataConnection);
        }
    }

    /// <summary>
    /// Seeds the caches for predefined tables. With a page map (bootstrap stage), each table gets
    /// one synthetic unit with id 0, flagged as data pages, starting at the located page, with a
    /// row count of -1. Without one (column stage), units come from sys.da_structure. In both
    /// cases, every column in the table's TableInfo list is added to every unit with the hard-coded
    /// offset, null bit and bit position and Guid.Empty.
    /// </summary>
    private void FillPredefinedStructures(ICollection<string> tableNames, Dictionary<string, List<TableInfo>> tableInfos, Dictionary<string, int> baseSysTablePages)
    {
      Dictionary<int, MdfPageAddress> baseTablePageAddrs = null;
      if (baseSysTablePages != null)
        baseTablePageAddrs = GetBaseSysTablePages(baseSysTablePages);

      foreach (string tableName in tableNames)
      {
        // The page map and both caches are keyed by this id, which comes from the same lookup that
        // GetBaseSysTablePages used.
        int objectId = GetObjectId("sys." + tableName);
        var columns = new List<MdfColumn>();
        List<TableAllocationUnit> units;
        int rawCount;

        if (baseTablePageAddrs != null)
        {
          units = new List<TableAllocationUnit>();
          units.Add(new TableAllocationUnit(0L, true, baseTablePageAddrs[objectId], Guid.Empty));
          rawCount = -1;
        }
        else
        {
          units = GetAllocationsUnitsInternal(objectId, out rawCount);
        }

        // tableInfos must hold every name in tableNames, or the indexer throws
        // KeyNotFoundException; each pump adds entries for all of them.
        foreach (TableInfo info in tableInfos[tableName])
        {
          columns.Add(new MdfColumn(info.name, info.userType, info.length, info.status, info.colid, info.precision,
            info.scale, info.collationid, connection.TypeService.GetTypeParser(info.userType)));
          foreach (TableAllocationUnit unit in units)
            unit.Add(new MdfColumnAllocation(info.colid, info.offset, info.nullbit, info.bitpos, Guid.Empty));
        }
        // Dictionary.Add throws if the same object id is seeded twice, so each table may appear in
        // only one of the two stages.
        systemTablesColumns.Add(objectId, columns);
        systemTablesAllocUnits.Add(objectId, new SystemTablesAllocUnits(units, rawCount));
      }
    }

    /// <summary>
    /// Copies each named table from the backup into the SQLite table with the same sys-qualified
    /// name, without variant handling.
    /// </summary>
    private void PumpTables(IEnumerable<string> tableNames)
    {
      foreach (string tableName in tableNames)
        PumpTable("sys." + tableName, false);
    }

    /// <summary>
    /// Each script is passed through BackupMetadataCommand.PreprocessSql and run as a
    /// multi-statement SQLiteScript, in argument order.
    /// </summary>
    private void ExecuteScripts(params string[] scripts)
    {
      foreach (string script in scripts)
        using (var cmd = new SQLiteScript(BackupMetadataCommand.PreprocessSql(script), connection.MetadataConnection))
          cmd.Execute();
    }

    /// <summary>
    /// Order of steps: the bootstrap tables are seeded and copied first. The structure view script
    /// runs next, then the column tables are seeded through sys.da_structure and copied. Only then
    /// are the remaining tables, sys.sysxprops and the database row copied and the views built,
    /// with InitFunctions placed between the first two view scripts. The 2008, 2012 and 2016 pumps
    /// follow the same sequence.
    /// </summary>
    private void PumpMetadata2005()
    {
      var tableInfos = new Dictionary<string, List<TableInfo>>();
      tableInfos.Add("sysallocunits", SysAllocUnitsInfo2005);
      tableInfos.Add("sysrowsets", SysRowSetsInfo2005);
      tableInfos.Add("syscolpars", SysColparsInfo);
      tableInfos.Add("sysrowsetcolumns", SysRowSetColumnsInfo2005);
      tableInfos.Add("syshobtcolumns", SysHobtColumnsInfo2005);

      // The keys of BaseSysTablePages2005 name both the tables seeded here and the tables copied
      // right after the scripts.
      FillPredefinedStructures(BaseSysTablePages2005.Keys, tableInfos, BaseSysTablePages2005);
      // The predefined-tables script is a format string, filled in with the version number.
      ExecuteScripts(ScriptManager.SQLiteSysTables2005,
        string.Format(ScriptManager.SQLitePredefinedTables, 2005));
      PumpTables(BaseSysTablePages2005.Keys);

      ExecuteScripts(ScriptManager.SQLiteBaseStructureView2005);
      // Passing null skips the page search, so these tables get their units from sys.da_structure.
      FillPredefinedStructures(ColumnBaseSysTables2005, tableInfos, null);
      PumpTables(ColumnBaseSysTables2005);

      ExecuteScripts(ScriptManager.SQLiteColumnIndexes2005);
      PumpTables(SysTables2005);
      // The only table copied with addVariantInfo set, so its variant values also fill the
      // basetype, precision, scale, collationId and maxlength parameters.
      PumpTable("sys.sysxprops", true);
      // The database row is inserted after sysowners has been copied, because PumpDatabaseInfo
      // reads the dbo owner's sid from it.
      PumpDatabaseInfo();

      ExecuteScripts(ScriptManager.SQLiteSysViews2005_0);
      FunctionService.InitFunctions(connection.MetadataConnection);
      ExecuteScripts(ScriptManager.SQLiteSysViews2005_1);

      if (!connection.LiteMetadata)
        ExecuteScripts(ScriptManager.SQLiteSysViews2005_2);
    }

    /// <summary>
    /// Follows the 2005 pump, but sysrscols replaces the two 2005-only column tables, and the
    /// full-text stop words are also loaded.
    /// </summary>
    private void PumpMetadata2008()
    {
      var tableInfos = new Dictionary<string, List<TableInfo>>();
      tableInfos.Add("sysallocunits", SysAllocUnitsInfo2008);
      tableInfos.Add("sysrowsets", SysRowSetsInfo2008);
      tableInfos.Add("syscolpars", SysColparsInfo);
      tableInfos.Add("sysrscols", SysRSColsInfo2008);

      FillPredefinedStructures(BaseSysTablePages2008.Keys, tableInfos, BaseSysTablePages2008);
      ExecuteScripts(ScriptManager.SQLiteSysTables2008,
        string.Format(ScriptManager.SQLitePredefinedTables, 2008));
      PumpTables(BaseSysTablePages2008.Keys);

      ExecuteScripts(ScriptManager.SQLiteBaseStructureView2008);
      FillPredefinedStructures(ColumnBaseSysTables2008, tableInfos, null);
      PumpTables(ColumnBaseSysTables2008);

      ExecuteScripts(ScriptManager.SQLiteColumnIndexes2008);
      PumpTables(SysTables2008);
      PumpTable("sys.sysxprops", true);
      PumpDatabaseInfo();
      // The 2005 pump does not load stop words.
      PumpStopWords();

      ExecuteScripts(ScriptManager.SQLiteSysViews2008_0);
      FunctionService.InitFunctions(connection.MetadataConnection);
      ExecuteScripts(ScriptManager.SQLiteSysViews2008_1);

      if (!connection.LiteMetadata)
        ExecuteScripts(ScriptManager.SQLiteSysViews2008_2);
    }

    /// <summary>
    /// Used for 2012 and 2014; it has the same shape as the 2008 pump, with the 2012 layouts,
    /// scripts and table list.
    /// </summary>
    private void PumpMetadata2012()
    {
      var tableInfos = new Dictionary<string, List<TableInfo>>();
      tableInfos.Add("sysallocunits", SysAllocUnitsInfo2012);
      tableInfos.Add("sysrowsets", SysRowSetsInfo2012);
      tableInfos.Add("syscolpars", SysColparsInfo);
      tableInfos.Add("sysrscols", SysRSColsInfo2012);

      FillPredefinedStructures(BaseSysTablePages2012.Keys, tableInfos, BaseSysTablePages2012);
      ExecuteScripts(ScriptManager.SQLiteSysTables2012,
        string.Format(ScriptManager.SQLitePredefinedTables, 2012));
      PumpTables(BaseSysTablePages2012.Keys);

      ExecuteScripts(ScriptManager.SQLiteBaseStructureView2012);
      FillPredefinedStructures(ColumnBaseSysTables2012, tableInfos, null);
      PumpTables(ColumnBaseSysTables2012);

      ExecuteScripts(ScriptManager.SQLiteColumnIndexes2012);
      PumpTables(SysTables2012);
      PumpTable("sys.sysxprops", true);
      PumpDatabaseInfo();
      PumpStopWords();

      ExecuteScripts(ScriptManager.SQLiteSysViews2012_0);
      FunctionService.InitFunctions(connection.MetadataConnection);
      ExecuteScripts(ScriptManager.SQLiteSysViews2012_1);

      // In this pump, too, the final lite-mode view script is the 2008 one.
      if (!connection.LiteMetadata)
        ExecuteScripts(ScriptManager.SQLiteSysViews2008_2);
    }

    /// <summary>
    /// Reuses the 2012 page map, layouts and table lists. Its scripts are 2016-specific except for
    /// the final view script, which is the 2008 one.
    /// </summary>
    private void PumpMetadata2016()
    {
      var tableInfos = new Dictionary<string, List<TableInfo>>();
      tableInfos.Add("sysallocunits", SysAllocUnitsInfo2012);
      tableInfos.Add("sysrowsets", SysRowSetsInfo2012);
      tableInfos.Add("syscolpars", SysColparsInfo);
      tableInfos.Add("sysrscols", SysRSColsInfo2012);

      FillPredefinedStructures(BaseSysTablePages2012.Keys, tableInfos, BaseSysTablePages2012);
      ExecuteScripts(ScriptManager.SQLiteSysTables2016,
        string.Format(ScriptManager.SQLitePredefinedTables, 2016));
      PumpTables(BaseSysTablePages2012.Keys);

      ExecuteScripts(ScriptManager.SQLiteBaseStructureView2016);
      FillPredefinedStructures(ColumnBaseSysTables2012, tableInfos, null);
      PumpTables(ColumnBaseSysTables2012);

      ExecuteScripts(ScriptManager.SQLiteColumnIndexes2016);
      PumpTables(SysTables2012);
      PumpTable("sys.sysxprops", true);
      PumpDatabaseInfo();
      PumpStopWords();

      ExecuteScripts(ScriptManager.SQLiteSysViews2016_0);
      FunctionService.InitFunctions(connection.MetadataConnection);
      ExecuteScripts(ScriptManager.SQLiteSysViews2016_1);

      if (!connection.LiteMetadata)
        ExecuteScripts(ScriptManager.SQLiteSysViews2008_2);
    }

    /// <summary>
    /// Copies every row of a backup table into the SQLite table with the same name.
    /// SQLiteCommandBuilder derives the insert command from a select over that table, and values
    /// are bound by position, so the SQLite table's column order must match MdfTable's column
    /// order. Each insert must report exactly one affected row; otherwise InvalidOperationException
    /// stops the pump.
    /// </summary>
    private void PumpTable(string fullTableName, bool addVariantInfo)
    {
      // The name is formatted into the SQL text; the callers here pass only "sys." followed by one
      // of the fixed table names above.
      string sql = string.Format("Select * from {0}", fullTableName);

      using (MdfTable table = new MdfTable(fullTableName, connection))
      using (SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(new BackupMetadataCommand(sql, connection.MetadataConnection)))
      using (SQLiteCommandBuilder commandBuilder = new SQLiteCommandBuilder(dataAdapter))
      using (SQLiteCommand insertCommand = commandBuilder.GetInsertCommand())
      {
        foreach (MdfDataRow row in table.Select())
        {
          for (int i = 0; i < table.Columns.Count; i++)
          {
            object val = row[i];
            var mdfValue = val as IMdfValue;
            if (mdfValue != null)
            {
              // Variant values carry type details, which go to parameters found by SourceColumn
              // name rather than by position; they are set before the positional assignment below.
              if (addVariantInfo && (object)mdfValue is VariantValue)
              {
                VariantValue variantValue = (VariantValue)(object)mdfValue;
                foreach (SQLiteParameter param in insertCommand.Parameters)
                  switch (param.SourceColumn)
                  {
                    case "basetype":
                      param.Value = variantValue.BaseTypeId;
                      break;
                    case "precision":
                      param.Value = variantValue.Precision;
                      break;
                    case "scale":
                      param.Value = variantValue.Scale;
                      break;
                    case "collationId":
                      // A missing collation id is written as DBNull.Value rather than as a null
                      // reference.
                      param.Value = variantValue.CollationId.HasValue ? (object)variantValue.CollationId.Value : DBNull.Value;
                      break;
                    case "maxlength":
                      param.Value = variantValue.MaxLength;
                      break;
                  }
              }
              // Any IMdfValue wrapper is unwrapped to its plain Value before binding; other values
              // are bound as the row returns them.
              val = mdfValue.Value;
            }
            insertCommand.Parameters[i].Value = val;
          }
          if (insertCommand.ExecuteNonQuery() != 1)
            throw new InvalidOperationException("Invalid number of affected rows.");
        }
      }
    }

    private void PumpStopWords()
    {
      // StopWords holds one entry per CRLF-separated line in the form word|language id, so
      // "the|1033" gives the word "the" and the language 1033; RemoveEmptyEntries drops blank
      // lines.
      string[] words = ScriptManager.StopWords.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      using (var cmd = new BackupMetadataCommand(connection.MetadataConnection))
      {
        cmd.CommandText = "insert into fulltext_system_stopwords values(@word, @lang)";
        cmd.Parameters.Add("word", DbType.String);
        cmd.Parameters.Add("lang", DbType.Int32);
        foreach (string word in words)
        {
          // A line without '|' gives -1 here, and Substring then throws
          // ArgumentOutOfRangeException; a non-numeric language id makes int.Parse throw
          // FormatException.
          int sep = word.IndexOf('|');
          cmd.Parameters[0].Value = word.Substring(0, sep);
          cmd.Parameters[1].Value = int.Parse(word.Substring(sep + 1, word.Length - sep - 1));
          cmd.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Builds one row for the databases table from the backup's boot information and header. The
    /// INSERT text built below lists the parameters positionally, in the order they are added, so
    /// adding, removing or reordering a parameter shifts every later value to a different column.
    /// </summary>
    private void PumpDatabaseInfo()
    {
      MdfBootInfo bootInfo = connection.BackupSet.BootInfo.Value;
      using (BackupMetadataCommand command = new BackupMetadataCommand(connection.MetadataConnection))
      {
        command.Parameters.AddWithValue("name", connection.BackupSet.DatabaseName);
        command.Parameters.AddWithValue("database_id", 7L);
        command.Parameters.AddWithValue("source_database_id", null);
        command.Parameters.AddWithValue("collation_name", CollationHelper.CollationNameFromId(bootInfo.dbi_collation));
        command.Parameters.AddWithValue("server_collation_name",
          CollationHelper.CollationNameFromId(connection.BackupSet.Collation));
        command.Parameters.AddWithValue("compatibility_level", (long)bootInfo.dbi_compLevel);
        command.Parameters.AddWithValue("server_name", connection.BackupSet.ServerName);
        command.Parameters.AddWithValue("service_broker_guid", bootInfo.service_broker_guid);
        command.Parameters.AddWithValue("familyGUID", bootInfo.dbi_familyGUID);

        // Reads the dbo owner's sid from the already copied sys.sysowners; a missing row or a
        // non-blob value gives null through the as cast.
        using (var cmd = new BackupMetadataCommand("select sid from sys.sysowners where name = 'dbo'",
          connection.MetadataConnection))
          command.Parameters.AddWithValue("owner_sid", cmd.ExecuteScalar() as byte[]);

        command.Parameters.AddWithValue("state", 0);
        command.Parameters.AddWithValue("state_desc", "ONLINE");
        // Each flag is one bit of dbi_status, dbi_relStat or dbi_category, tested against the mask
        // beside it; a set bit gives true.
        command.Parameters.AddWithValue("is_read_only", (bootInfo.dbi_status & 0x400) != 0);
        command.Parameters.AddWithValue("is_auto_close_on", (bootInfo.dbi_status & 0x1) != 0);
        command.Parameters.AddWithValue("is_auto_shrink_on", (bootInfo.dbi_status & 0x400000) != 0);
        command.Parameters.AddWithValue("is_in_standby", (bootInfo.dbi_status & 0x200000) != 0);
        command.Parameters.AddWithValue("is_cleanly_shutdown", (bootInfo.dbi_status & 0x40000000) != 0);
        command.Parameters.AddWithValue("is_supplemental_logging_enabled", (bootInfo.dbi_status & 0x80000000) != 0);
        command.Parameters.AddWithValue("is_read_committed_snapshot_on", (bootInfo.dbi_status & 0x800000) != 0);
        command.Parameters.AddWithValue("is_auto_create_stats_on", (bootInfo.dbi_relStat & 0x1000000) != 0);
        command.Parameters.AddWithValue("is_auto_update_stats_on", (bootInfo.dbi_relStat & 0x40000000) != 0);
        command.Parameters.AddWithValue("is_auto_update_stats_async_on", (bootInfo.dbi_relStat & 0x80000000) != 0);
        command.Parameters.AddWithValue("is_ansi_null_default_on", (bootInfo.dbi_relStat & 0x4000) != 0);
        command.Parameters.AddWithValue("is_ansi_nulls_on", (bootInfo.dbi_relStat & 0x4000000) != 0);
        command.Parameters.AddWithValue("is_ansi_padding_on", (bootInfo.dbi_relStat & 0x2000) != 0);
        command.Parameters.AddWithValue("is_ansi_warnings_on", (bootInfo.dbi_relStat & 0x10000000) != 0);
        command.Parameters.AddWithValue("is_arithabort_on", (bootInfo.dbi_relStat & 0x1000) != 0);
        command.Parameters.AddWithValue("is_concat_null_yields_null_on", (bootInfo.dbi_relStat & 0x10000) != 0);
        command.Parameters.AddWithValue("is_numeric_roundabort_on", (bootInfo.dbi_relStat & 0x800) != 0);
        command.Parameters.AddWithValue("is_quoted_identifier_on", (bootInfo.dbi_relStat & 0x800000) != 0);
        command.Parameters.AddWithValue("is_recursive_triggers_on", (bootInfo.dbi_relStat & 0x20000) != 0);
        command.Parameters.AddWithValue("is_cursor_close_on_commit_on", (bootInfo.dbi_relStat & 0x2000000) != 0);
        command.Parameters.AddWithValue("is_local_cursor_default", (bootInfo.dbi_relStat & 0x100000) != 0);
        command.Parameters.AddWithValue("is_fulltext_enabled", (bootInfo.dbi_relStat & 0x20000000) != 0);
        command.Parameters.AddWithValue("is_trustworthy_on", (bootInfo.dbi_relStat & 0x200) != 0);
        command.Parameters.AddWithValue("is_db_chaining_on", (bootInfo.dbi_relStat & 0x400) != 0);
        command.Parameters.AddWithValue("is_parameterization_forced", (bootInfo.dbi_relStat & 0x8) != 0);
        command.Parameters.AddWithValue("is_master_key_encrypted_by_server", (bootInfo.dbi_relStat & 0x40) != 0);
        command.Parameters.AddWithValue("is_date_correlation_on", (bootInfo.dbi_relStat & 0x4) != 0);
        command.Parameters.AddWithValue("is_encrypted", (bootInfo.dbi_relStat & 0x100) != 0);
        command.Parameters.AddWithValue("is_honor_broker_priority_on", (bootInfo.dbi_relStat & 0x8000) != 0);

        command.Parameters.AddWithValue("is_published", (bootInfo.dbi_category & 0x1) != 0);
        command.Parameters.AddWithValue("is_subscribed", (bootInfo.dbi_category & 0x2) != 0);
        command.Parameters.AddWithValue("is_merge_published", (bootInfo.dbi_category & 0x4) != 0);
        command.Parameters.AddWithValue("is_distributor", (bootInfo.dbi_category & 0x10) != 0);
        command.Parameters.AddWithValue("is_sync_with_backup", (bootInfo.dbi_category & 0x20) != 0);

        using (var cmd = new BackupMetadataCommand("select name from sys.syspalvalues where class = @class and value = @value",
          connection.MetadataConnection))
        {
          // Two status bits combine into a value from 0 to 3: bit 0x10 divided by 0x10 contributes
          // 1, and bit 0x10000 divided by 0x8000 contributes 2, so both bits set give 3. The same
          // value then looks up its name in sys.syspalvalues under class DBPV.
          long pageVerify = (bootInfo.dbi_status & 0x10) / 0x10 +
            (bootInfo.dbi_status & 0x10000) / 0x8000;
          command.Parameters.AddWithValue("page_verify_option", pageVerify);
          cmd.Parameters.AddWithValue("class", "DBPV");
          cmd.Parameters.AddWithValue("value", pageVerify);
          // A class and value with no syspalvalues row give null through the as cast, and that
          // null is stored as the description.
          command.Parameters.AddWithValue("page_verify_option_desc", cmd.ExecuteScalar() as string);
          // The variable is reused for the next two codes. Bits 0x1800 divided by 0x800 give 0 to
          // 3, and bits 0xC divided by 4 plus 1 give 1 to 4; each is looked up under its own
          // class. For example, dbi_status with 0x8 set and 0x4 clear gives a recovery model of 3.
          pageVerify = (bootInfo.dbi_status & 0x1800) / 0x800;
          command.Parameters.AddWithValue("user_access", pageVerify);
          cmd.Parameters["class"].Value = "DBUA";
          cmd.Parameters["value"].Value = pageVerify;
          command.Parameters.AddWithValue("user_access_desc", cmd.ExecuteScalar() as string);
          pageVerify = (bootInfo.dbi_status & 0xC) / 0x4 + 1;
          command.Parameters.AddWithValue("recovery_model", pageVerify);
          cmd.Parameters["class"].Value = "DBRO";
          cmd.Parameters["value"].Value = pageVerify;
          command.Parameters.AddWithValue("recovery_model_desc", cmd.ExecuteScalar() as string);
        }

        // Dividing by the mask turns the single bit into 0 or 1.
        command.Parameters.AddWithValue("snapshot_isolation_state", (bootInfo.dbi_status & 0x100000) / 0x100000);
        command.Parameters.AddWithValue("is_broker_enabled", bootInfo.is_broker_enabled & 0x1);

        // The high 32 bits count days from 1900-01-01, and the low 32 bits count 1/300-second
        // units. 0x0000000100000003 gives 1900-01-02 plus 10 ms.
        long date = (long)(bootInfo.dbi_crdate / 0x100000000UL);
        long tick = (long)bootInfo.dbi_crdate & 0xFFFFFFFFL;
        DateTime origin = new DateTime(1900, 1, 1);
        origin = origin.AddDays(date);
        // Each unit is 100000/3 ticks of 100 ns. Multiplying before dividing keeps the fraction,
        // so 1 unit becomes 33333 ticks after integer truncation.
        origin = origin.AddTicks(tick * 100000L / 3);
        command.Parameters.AddWithValue("create_date", origin);
        var builder = new System.Text.StringBuilder();
        builder.Append("INSERT INTO databases values(");
        // Builds "INSERT INTO databases values(@name,@database_id,...)" by appending each
        // parameter name followed by a comma.
        foreach (DbParameter param in command.Parameters)
        {
          builder.Append('@');
          builder.Append(param.ParameterName);
          builder.Append(',');
        }
        // Replaces the last comma with the closing parenthesis; this needs at least one parameter,
        // and the code above always adds several.
        builder[builder.Length - 1] = ')';
        command.CommandText = builder.ToString();
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Finds a data page for each bootstrap table. The expected page number is read from the first
    /// file in PageService.FileIdentifiers if it lies inside that file, and it is accepted only
    /// when it is a data page whose header object id matches. Tables still unresolved are then
    /// looked for by scanning every page address and taking the first matching data page. If any
    /// table remains unresolved, MdfStructureException is thrown.
    /// </summary>
    private Dictionary<int, MdfPageAddress> GetBaseSysTablePages(Dictionary<string, int> predefinedTablePages)
    {
      PageService pageService = connection.PageService;
      short baseFileId = pageService.FileIdentifiers[0];
      int pageCount = 0;
      Dictionary<int, MdfPageAddress> tablePages;
      foreach (DbFileInfo fileInfo in connection.BackupSet.DbFileInfos)
        if (fileInfo.FileId == baseFileId)
        {
          // The page count is the file size in 8 KB pages, so 1048576 bytes gives 128. It stays 0
          // if no file info matches, in which case every table falls through to the full scan.
          pageCount = (int)(fileInfo.FileSize / 8192L);
          break;
        }

      tablePages = new Dictionary<int, MdfPageAddress>(5);
      using (PageReader reader = pageService.GetPageReader())
      {
        int unknown = 0;
        foreach (KeyValuePair<string, int> pair in predefinedTablePages)
        {
          MdfPageAddress address = MdfPageAddress.Empty;
          int objectId = GetObjectId("sys." + pair.Key);

          // Page numbers beyond the end of the file are not read at all.
          if (pair.Value < pageCount)
          {
            MdfPage page = reader.GetPage(new MdfPageAddress(baseFileId, pair.Value));
            if (page != null && page.PageHeader.objId == objectId && page.PageType == MdfPageType.Data)
              address = page.PageAddress;
          }

          if (address.IsEmpty)
            unknown++;
          // Unresolved tables are stored as MdfPageAddress.Empty, so that the scan below
          // recognises them through IsEmpty.
          tablePages.Add(objectId, address);
        }
        if (unknown > 0)
        {
          foreach (MdfPageAddress pageAddr in pageService.PageAddressesEnumerator())
          {
            MdfPage page = reader.GetPage(pageAddr);
            MdfPageAddress address;
            // Only tables still empty in the map are filled; later data pages of a table already
            // found are ignored.
            if (page != null && page.PageType == MdfPageType.Data && tablePages.TryGetValue(page.PageHeader.objId, out address) && address.IsEmpty)
            {
              tablePages[page.PageHeader.objId] = page.PageAddress;
              unknown--;
              // The scan stops once every table is found, instead of reading the remaining pages.
              if (unknown == 0)
                break;
            }
          }
          if (unknown > 0)
            throw new MdfStructureException("Some base table is not found.");
        }
        return tablePages;
      }
    }

    /// <summary>
    /// Looks up the system type id behind a user type id in sys.types, takes that type's parser and
    /// registers it under the user type id, so later GetTypeParser calls find it directly. Returns
    /// null without registering when sys.types has no row for the id.
    /// </summary>
    private SqlTypeParser DescribeType(int userType)
    {
      lock (typeCmd)
      {
        typeCmd.Parameters[0].Value = userType;
        object type = typeCmd.ExecuteScalar();
        int baseType;
        // SQLite may box the integer as a long or an int, so both are accepted; null or any other
        // type counts as not found.
        if (type is long)
          baseType = (int)(long)type;
        else if (type is int)
          baseType = (int)type;
        else
          return null;
        SqlTypeParser parser = connection.TypeService.GetTypeParser(baseType);
        connection.TypeService.AddTypeParser(userType, parser);
        return parser;
      }
    }

    /// <summary>
    /// Both paths run Finish; only an explicit Dispose suppresses finalization.
    /// </summary>
    private void Dispose(bool disposing)
    {
      if (disposing)
        GC.SuppressFinalize(this);
      Finish();
    }

    #region IDisposable Members

    public void Dispose()
    {
      Dispose(true);
    }

    #endregion

    /// <summary>
    /// The value type stored in systemTablesAllocUnits. RowCount is -1 for bootstrap tables and the
    /// summed rcrows for the column tables.
    /// </summary>
    private sealed class SystemTablesAllocUnits
    {
      public readonly List<TableAllocationUnit> AllocationUnits;
      public readonly int RowCount;

      public SystemTablesAllocUnits(List<TableAllocationUnit> allocationUnits, int rowCount)
      {
        AllocationUnits = allocationUnits;
        RowCount = rowCount;
      }
    }

    /// <summary>
    /// One hard-coded column of a predefined system table. It carries both the column's
    /// description, used for MdfColumn, and its placement, used for MdfColumnAllocation.
    /// </summary>
    private struct TableInfo
    {
      public string name;
      public int userType;
      public int length;
      public ColumnStatus status;
      public int colid;
      public int precision;
      public int scale;
      public int collationid;
      public int offset;
      public int nullbit;
      public int bitpos;

      public TableInfo(string name, int userType, int length, int status, int colid, int precision, int scale, int collationid, int offset, int nullbit, int bitpos)
      {
        this.name = name;
        this.userType = userType;
        this.length = length;
        // The raw int is cast to ColumnStatus without checking that it matches a defined member.
        this.status = (ColumnStatus)status;
        this.colid = colid;
        this.precision = precision;
        this.scale = scale;
        this.collationid = collationid;
        this.offset = offset;
        this.nullbit = nullbit;
        this.bitpos = bitpos;
      }
    }
  }
}
