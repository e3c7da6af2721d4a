/*
 * Lists the page addresses that one allocation map page assigns to an allocation unit. Up to eight
 * single page addresses are read from slot 0, then every page of each extent whose bit is set in
 * the bitmap after the header in slot 1. The constructor reads both structures and finds where
 * that bitmap starts and how many bytes it has, then calls Reset. MoveNext returns the non-empty
 * single pages first, then steps through pages 0 to 7 of the current extent and uses
 * FindOccupiedExtent to jump to the next set bit. Each page number is counted from startPage in
 * the slot 0 structure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Devart.SqlBackupReader
{
  internal class IamInnerEnumerator : IEnumerator<MdfPageAddress>
  {
    private IamSingleAlocations singleAllocations;
    private IamUniformAlocations uniformAllocations;
    private int extentMapOffset;
    private int extentMapSize;
    private readonly MdfPage page;

    public IamInnerEnumerator(MdfPage page)
    {
      this.page = page;
      this.page.PageData.ReadStructure(this.page.GetSlotOffset(0), out this.singleAllocations);
      int offset = this.page.GetSlotOffset(1);
      this.uniformAllocations = this.page.PageData.ReadStructure<IamUniformAlocations>(offset);
      // The extent bitmap comes right after the fixed header in slot 1, and its byte count is the
      // record size minus that header, so each byte covers eight extents of eight pages.
      this.extentMapOffset = offset + Marshal.SizeOf(typeof(IamUniformAlocations));
      this.extentMapSize = this.uniformAllocations.size - Marshal.SizeOf(typeof(IamUniformAlocations));
      this.Reset();
    }

    private MdfPageAddress GetPageId(int pageIndex)
    {
      MdfPageAddress startPage = this.singleAllocations.startPage;
      // Pages are numbered from the start page of the range, so extent 3, page 5 gives pageIndex
      // 29 and startPage.PageId + 29.
      return new MdfPageAddress(startPage.FileId, startPage.PageId + pageIndex);
    }

    private byte GetExtentGroup(int extentGroupIndex)
    {
      return this.page.PageData[extentGroupIndex + this.extentMapOffset];
    }

    /// <summary>
    /// Returns the index of the first set bit at or after fromIndex, or -1 when no later byte of
    /// the map has a bit set.
    /// </summary>
    private int FindOccupiedExtent(int fromIndex)
    {
      int position;
      // For example, fromIndex 10 gives byte 1, bit position 2 and mask 4.
      int groupIndex = Math.DivRem(fromIndex, 8, out position);
      int mask = 1 << position;
      byte extentGroup = this.GetExtentGroup(groupIndex);
      // A byte below the mask has no bit set at or above this position, so the search moves to the
      // next non-zero byte and starts at its bit 0.
      if (extentGroup < mask)
      {
        do
        {
          ++groupIndex;
          if (groupIndex >= this.extentMapSize)
            return -1;
          extentGroup = this.GetExtentGroup(groupIndex);
        }
        while (extentGroup == 0);
        mask = 1;
        position = 0;
      }

      // The byte is known to have a set bit at or above mask here, so this loop always ends.
      while ((extentGroup & mask) == 0)
      {
        mask <<= 1;
        position++;
      }

      return groupIndex * 8 + position;
    }

    public MdfPageAddress Current
    {
      get
      {
        if (this.singlePageIndex < 0)
          throw new InvalidOperationException("Enumurator not started");

        // MoveNext sets extentIndex to the bitmap's bit count when it runs out, so this check
        // fires only after the end.
        if (this.extentIndex >= this.extentMapSize * 8)
          throw new InvalidOperationException("Enumerator ended");

        return this.current;
      }
    }

    void IDisposable.Dispose()
    {}

    object System.Collections.IEnumerator.Current
    {
      get { return Current; }
    }

    public bool MoveNext()
    {
      // Once singlePageIndex passes 7 it stays there, so later calls go straight to the extent
      // pages.
      for (++this.singlePageIndex; this.singlePageIndex < 8; ++this.singlePageIndex)
      {
        if (!this.singleAllocations.singlePages[this.singlePageIndex].IsEmpty)
        {
          this.current = this.singleAllocations.singlePages[this.singlePageIndex];
          return true;
        }
      }

      // Reset leaves pageIndex at 7, so the first step wraps to page 0 and starts the bitmap
      // search at extent 0.
      this.pageIndex++;
      if (this.pageIndex >= 8)
      {
        this.pageIndex = 0;
        this.extentIndex++;
        this.extentIndex = FindOccupiedExtent(this.extentIndex);
      }

      // A negative extentIndex here means FindOccupiedExtent found no further set bit.
      if (this.extentIndex >= 0)
      {
        this.current = GetPageId(this.extentIndex * 8 + this.pageIndex);
        return true;
      }

      // Setting extentIndex to the map's bit count makes Current throw after the end.
      this.extentIndex = this.extentMapSize * 8;
      return false;
    }

    public void Reset()
    {
      this.singlePageIndex = -1;
      this.extentIndex = -1;
      // Starting at 7 makes the first wrap in MoveNext search from extent -1 + 1 = 0.
      this.pageIndex = 7;
    }

    private MdfPageAddress current;

    private int singlePageIndex;

    private int extentIndex;

    private int pageIndex;
  }
}
