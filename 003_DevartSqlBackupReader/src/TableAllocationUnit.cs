/*
 * Holds one allocation unit's column entries keyed by column id, with its id, rowset GUID and
 * first page. GetPages picks ClusteredEnumerator or IamEnumerator by the clustered flag and loads
 * each page lazily as the sequence is read. GetRowIds yields a row id for every slot of each page,
 * including records that MdfDataRow later skips.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Devart.SqlBackupReader
{
  internal class TableAllocationUnit : KeyedCollection<int, MdfColumnAllocation>
  {
    private readonly long allocationUnitId;
    private readonly bool isClusteredIndex;
    private readonly MdfPageAddress firstPage;
    private readonly Guid rowsetGuid;

    public TableAllocationUnit(long allocationUnitId, bool isClusteredIndex, MdfPageAddress firstPage, Guid rowsetGuid)
      : base()
    {
      this.allocationUnitId = allocationUnitId;
      this.isClusteredIndex = isClusteredIndex;
      this.firstPage = firstPage;
      this.rowsetGuid = rowsetGuid;
    }


    public long AllocationUnitId
    {
      get { return allocationUnitId; }
    }

    public Guid RowsetGuid
    {
      get { return rowsetGuid; }
    }

    public IEnumerable<MdfPage> GetPages(PageReader pageReader)
    {
      IEnumerable<MdfPageAddress> pageAddressList;
      if (isClusteredIndex)
        pageAddressList = new ClusteredEnumerator(firstPage, pageReader);
      else
        pageAddressList = new IamEnumerator(firstPage, pageReader);

      foreach (MdfPageAddress pageAddress in pageAddressList)
        yield return pageReader.GetPage(pageAddress);
    }

    public IEnumerable<MdfRowId> GetRowIds(PageReader pageReader)
    {
      foreach (MdfPage page in GetPages(pageReader))
        for (int rowNo = 0; rowNo < page.PageHeader.slotCnt; rowNo++)
        {
          // Slots are numbered from 0 to slotCnt - 1, matching MdfPage.GetSlotOffset.
          yield return new MdfRowId(page.PageAddress, rowNo);
        }
    }

    public bool TryGetValue(int colId, out MdfColumnAllocation value)
    {
      return Dictionary.TryGetValue(colId, out value);
    }

    /// <summary>
    /// Items are keyed by Colid, so adding two entries with the same column id throws
    /// ArgumentException.
    /// </summary>
    protected override int GetKeyForItem(MdfColumnAllocation item)
    {
      return item.Colid;
    }
  }
}
