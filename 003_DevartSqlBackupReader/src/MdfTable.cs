using System;
using System.Collections.Generic;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// A table of the backed-up database, read through the catalog: its columns and the rows of all
  /// its allocation units.
  /// </summary>
  internal sealed class MdfTable : IDisposable
  {
    private readonly string fullName;
    private readonly SqlBackupConnection connection;
    private readonly List<MdfColumn> columns;
    private readonly List<TableAllocationUnit> allocationUnits;
    private readonly int rowCount;
    private PageReader pageReader;

    public MdfTable(string fullName, SqlBackupConnection connection)
    {
      this.fullName = fullName;
      this.connection = connection;
      int objectId = connection.MetadataProvider.GetObjectId(fullName);
      columns = connection.MetadataProvider.GetColumns(objectId);
      allocationUnits = connection.MetadataProvider.GetAllocationsUnits(objectId, out rowCount);
    }

    public string FullName
    {
      get { return fullName; }
    }

    public List<MdfColumn> Columns
    {
      get { return columns; }
    }

    /// <summary>
    /// -1 when the catalog does not tell.
    /// </summary>
    public int RowCount
    {
      get { return rowCount; }
    }

    /// <summary>
    /// Rows are read lazily, page by page; records that hold no row are skipped.
    /// </summary>
    public IEnumerable<MdfDataRow> Select()
    {
      if (pageReader == null)
        pageReader = connection.PageService.GetPageReader();
      foreach (TableAllocationUnit unit in allocationUnits)
        foreach (MdfRowId rowId in unit.GetRowIds(pageReader))
        {
          MdfDataRow row = new MdfDataRow(columns, unit, rowId, pageReader);
          if (row.HasValues)
            yield return row;
        }
    }

    public void Dispose()
    {
      if (pageReader != null)
      {
        pageReader.Dispose();
        pageReader = null;
      }
    }
  }
}
