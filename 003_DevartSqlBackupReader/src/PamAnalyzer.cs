/*
 * Builds, for each database file id, a sorted map from page id to where that page range lies in
 * the backup data (backup file name, byte offset, length), using 8192-byte pages and 65536-byte
 * extents. GetDirectPamMapping lays files out back to back without reading any page. GetPamMapping
 * borrows a PageReader and fills the map either from allocation bitmaps (FillFast) or by reading
 * one page from each 8-page group (FillSafely). It falls back to the latter when a bitmap page
 * cannot be found. All inserts go through AddMapping, where a new range overrides the older ranges
 * it overlaps, so a base mapping passed in can be refined.
 */
namespace Devart.SqlBackupReader {
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;

#endregion

#region PamAnalyzer class

/// <summary>
/// Partial database pages mapping analyzer.
/// </summary>
internal sealed class PamAnalyzer {
  private PageService _pageService;
  private PageReader _pageReader;
  private SqlBackupSet _backupSet;

  // Key - FileId, Value - space infos by page id.
  private Dictionary<short, SortedList<int, PageService.SpaceInfo>> _pamMapping;
  /// <summary>
  /// Set by Fill; when true, AddMapping folds a new range into the previous entry if the two are
  /// contiguous.
  /// </summary>
  private bool _useFullScan;

  private PamAnalyzer(PageService pageService, SqlBackupSet backupSet,
      PageReader pageReader, Dictionary<short, SortedList<int, PageService.SpaceInfo>> pamMapping) {
    _pageService = pageService;
    _backupSet = backupSet;
    _pageReader = pageReader;
    // A null base starts an empty dictionary; a given one is stored by reference and grows in
    // place.
    _pamMapping = pamMapping ?? new Dictionary<short, SortedList<int, PageService.SpaceInfo>>();
  }

  ///<summary>
  ///Getting virtual database mapping assuming there is no partial backup and no corruption.</summary>
  ///<param name="backupSet">Backup set to analyze.</param>
  ///<returns>Result virtual database mapping.</returns>
  public static Dictionary<short, SortedList<int, PageService.SpaceInfo>> GetDirectPamMapping(SqlBackupSet backupSet) {
    if (backupSet == null) {
      throw new ArgumentNullException("backupSet");
    }
    if (backupSet.DataInfos.Count == 0) {
      throw new InvalidOperationException("Empty backup data");
    }
    // With more than one data range, each range becomes its own synthetic file id, counting down
    // from short.MaxValue, and starts at page 0.
    if (backupSet.DataInfos.Count > 1) {
      Dictionary<short, SortedList<int, PageService.SpaceInfo>> result;
      // Multifile MDF backup - not database pages but file pages.
      result = new Dictionary<short, SortedList<int, PageService.SpaceInfo>>(backupSet.DbFileInfos.Count);
      short fileId = short.MaxValue;
      for (int i = 0; i < backupSet.DataInfos.Count; i++) {
        BackupDataInfo item = backupSet.DataInfos[i];
        PageService.SpaceInfo spaceInfo = new PageService.SpaceInfo();
        spaceInfo.PageInfo.FileName = item.FileName;
        while (item.Size > 0) {
          SortedList<int, PageService.SpaceInfo> pageData = new SortedList<int, PageService.SpaceInfo>(1);
          spaceInfo.PageInfo.Offset = item.Offset;
          // 17592186036224 is 2147483647 pages of 8192 bytes, so page ids inside one chunk fit in
          // an int; a longer range continues under the next lower file id.
          spaceInfo.Size = Math.Min(item.Size, 17592186036224L);
          pageData.Add(0, spaceInfo);
          result.Add(fileId, pageData);
          --fileId;
          item.Offset += spaceInfo.Size;
          item.Size -= spaceInfo.Size;
        }
      }
      return result;
    }
    // Otherwise files take consecutive slices of the data ranges in DbFileInfos order, with
    // totalSize tracking how far into the current range earlier files have read; e.g. files of
    // 16384 and 8192 backed-up bytes over one range at offset 1000 map page 0 to 1000 and 17384.
    long totalSize = 0;

    int i1 = 0;
    Dictionary<short, SortedList<int, PageService.SpaceInfo>> result1
        = new Dictionary<short, SortedList<int, PageService.SpaceInfo>>(backupSet.DbFileInfos.Count);
    foreach (DbFileInfo dbFileInfo in backupSet.DbFileInfos) {
      int pageId = 0;
      SortedList<int, PageService.SpaceInfo> pagesData = new SortedList<int, PageService.SpaceInfo>();
      result1.Add(dbFileInfo.FileId, pagesData);
      long activeFileSize = dbFileInfo.BackedUpSize;
      // A file with nothing backed up gets an empty list.
      if (activeFileSize != 0) {
        do {
          BackupDataInfo currentDataInfo = backupSet.DataInfos[i1];
          long fragmentSize = Math.Min(activeFileSize, currentDataInfo.Size - totalSize);

          PageService.SpaceInfo spaceInfo = new PageService.SpaceInfo();
          spaceInfo.Size = fragmentSize;
          spaceInfo.PageInfo.FileName = currentDataInfo.FileName;
          spaceInfo.PageInfo.Offset = currentDataInfo.Offset + totalSize;

          pagesData.Add(pageId, spaceInfo);
          // A fragment cut at a range boundary resumes at the following page id in the next range.
          pageId += (int) (fragmentSize/8192L);

          activeFileSize -= fragmentSize;
          totalSize += fragmentSize;
          if (totalSize == currentDataInfo.Size) {
            i1++;
            totalSize = 0;
          }
        } while (activeFileSize > 0);
      }
    }
    return result1;
  }

  /// <summary>
  /// Getting virtual database mapping from the database allocation pages.
  /// </summary>
  /// <param name="pageService">Backup base file reader.</param>
  /// <param name="backupSet">Backup set to analyze.</param>
  /// <param name="basePamMapping">Mapping to extend, or null.</param>
  /// <returns>Result virtual database mapping.</returns>
  public static Dictionary<short, SortedList<int, PageService.SpaceInfo>>
        GetPamMapping(PageService pageService, SqlBackupSet backupSet,
          Dictionary<short, SortedList<int, PageService.SpaceInfo>> basePamMapping
        ) {
    if (pageService == null) {
      throw new ArgumentNullException("pageService");
    }
    if (backupSet == null) {
      throw new ArgumentNullException("backupSet");
    }
    if (backupSet.DataInfos.Count == 0) {
      throw new InvalidOperationException("Empty backup data");
    }

    // The reader goes back to the service only after a successful fill; if Fill throws, the
    // finally block dooms it instead.
    PageReader pageReader = pageService.GetPageReader();
    try {
      PamAnalyzer analyzer = new PamAnalyzer(pageService, backupSet, pageReader, basePamMapping);
      // The allocation-bitmap scan is tried only when the backup has a single data range.
      analyzer.Fill(backupSet.DataInfos.Count == 1);

      pageService.ReturnPageReader(pageReader);
      pageReader = null;

      return analyzer._pamMapping;
    } finally {
      if (pageReader != null) {
        pageReader.Doom();
      }
    }
  }

  /// <summary>
  /// Maps pageCount pages from virtual page pageId, asking the page service where page pageId +
  /// pageOffset lies, and splits the run wherever a data range ends; e.g. 8 pages starting 16384
  /// bytes into a 40960-byte range map 24576 bytes (3 pages) first, then 5 more after a fresh
  /// lookup.
  /// </summary>
  private void AddMapping(short fileId, int pageId, int pageOffset, int pageCount) {
    PageService.SpaceInfo spaceInfo = new PageService.SpaceInfo();
    int j = 0;
    while (pageCount > 0) {
      PageInfo pageInfo = _pageService.GetPageInfo(new MdfPageAddress(fileId, pageId + pageOffset));
      BackupDataInfo currentDataInfo = BackupDataInfo.Empty;
      // j persists across iterations, so the search resumes at the range used for the previous
      // piece; it takes the first range of the same backup file that starts at or before the page,
      // stopping early at one that starts past it.
      while (j < _backupSet.DataInfos.Count) {
        BackupDataInfo dataInfo = _backupSet.DataInfos[j];
        if (dataInfo.FileName == pageInfo.FileName) {
          if (dataInfo.Offset > pageInfo.Offset) {
            break;
          }
          currentDataInfo = dataInfo;
        }
        if (!currentDataInfo.IsEmpty) {
          break;
        }
        j++;
      }
      long mappingLen = Math.Min(currentDataInfo.Size - (pageInfo.Offset - currentDataInfo.Offset), pageCount*8192L);
      spaceInfo.Size = mappingLen;
      spaceInfo.PageInfo.FileName = pageInfo.FileName;
      spaceInfo.PageInfo.Offset = pageInfo.Offset;
      AddMapping(fileId, pageId, spaceInfo);
      int pagesProcessedCount = (int) (mappingLen/8192L);
      pageId += pagesProcessedCount;
      pageCount -= pagesProcessedCount;
    }
  }

  /// <summary>
  /// Inserts a byte range keyed by page id, trimming overlapped entries so the new range wins; e.g.
  /// an entry at key 0 of 65536 bytes plus 16384 bytes at page 2 leaves keys 0 (pages 0-1), 2 (the
  /// new range) and 4 (pages 4-7, backup offset moved by 32768).
  /// </summary>
  private void AddMapping(short fileId, int pageId, PageService.SpaceInfo spaceInfo) {
    SortedList<int, PageService.SpaceInfo> pamMap;
    int i;
    if (!_pamMapping.TryGetValue(fileId, out pamMap)) {
      pamMap = new SortedList<int, PageService.SpaceInfo>();
      _pamMapping.Add(fileId, pamMap);
    }
    long addedMapOffset = pageId*8192L;
    long addedMapEndOffset = addedMapOffset + spaceInfo.Size;
    // The scan starts at the index found for pageId, or at the first entry when that search
    // returns a negative value, and stops at the first entry starting at or past the new range's
    // end.
    int mapIndex = BinarySearcher.IndexOf(pamMap.Keys, pageId);
    int firstMatchIndex = (mapIndex > -1 ? mapIndex : 0);
    i = firstMatchIndex;
    while (i < pamMap.Count) {
      int pageKey = pamMap.Keys[i];
      PageService.SpaceInfo pageInfo = pamMap.Values[i];

      long pageOffset = pageKey*8192L;
      long pageEndOffset = pageOffset + pamMap.Values[i].Size;

      // An entry starting before the new range is either left alone or cut to end at the new
      // start, with any part beyond the new end re-added under the later key.
      if (pageOffset < (long) addedMapOffset) {
        if (pageEndOffset <= addedMapOffset) {
          i++;
          continue;
        }
        pamMap.RemoveAt(i);
        if (pageEndOffset > addedMapEndOffset) {
          PageService.SpaceInfo tailSpaceInfo = pageInfo;
          long shiftedMapOffset = addedMapEndOffset - pageOffset;
          tailSpaceInfo.PageInfo.Offset += shiftedMapOffset;
          tailSpaceInfo.Size -= shiftedMapOffset;
          pamMap.Add(pageKey + (int) (shiftedMapOffset/8192L), tailSpaceInfo);
          i = i + 1;
        }
        pageInfo.Size = addedMapOffset - pageOffset;
        pamMap.Add(pageKey, pageInfo);
        i = i + 1;
      } else if (pageOffset < addedMapEndOffset) {
        pamMap.RemoveAt(i);
        if (pageEndOffset > addedMapEndOffset) {
          long shiftedMapOffset = addedMapEndOffset - pageOffset;
          pageInfo.PageInfo.Offset += shiftedMapOffset;
          pageInfo.Size -= shiftedMapOffset;
          pamMap.Add(pageKey + (int) (shiftedMapOffset/8192L), pageInfo);
          i = i + 1;
        }
      } else {
        break;
      }
    }
    pamMap.Add(pageId, spaceInfo);

    // In full-scan mode ranges arrive one extent at a time, so a range continuing the previous
    // entry in both backup offset and page ids is merged into it; the following entry is not
    // merged.
    if (_useFullScan) {
      int addedExtentIndex = pamMap.IndexOfKey(pageId);
      if (addedExtentIndex > 0) {
        PageService.SpaceInfo prevFragment = pamMap.Values[addedExtentIndex - 1];
        int prevIndex = pamMap.Keys[addedExtentIndex - 1];
        if (prevFragment.PageInfo.FileName == spaceInfo.PageInfo.FileName &&
            prevFragment.PageInfo.Offset + prevFragment.Size == spaceInfo.PageInfo.Offset
            && (prevIndex + prevFragment.Size/8192L) == pageId) {
          pamMap.RemoveAt(addedExtentIndex);
          pamMap.RemoveAt(addedExtentIndex - 1);
          prevFragment.Size += spaceInfo.Size;
          pamMap.Add(prevIndex, prevFragment);
        }
      }
    }
  }

  /// <summary>
  /// Returns the index of the first bit after fromBitNo whose value differs from bit fromBitNo,
  /// counting from the least significant bit of each byte, or data.Length*8 when every later bit
  /// matches; negMask flips the bytes when the start bit is 0, so matching bits read as 1. E.g.
  /// {0xFF, 0x03} from bit 0 gives 10.
  /// </summary>
  private int GetFirstDifferentBitNo(byte[] data, int fromBitNo) {
    int result = fromBitNo;
    int remainderBitNo;
    // If data[result/8] byte is not in the beginning, start checking bits from that byte.
    int byteNo = Math.DivRem(result, 8, out remainderBitNo);
    int mask = 1 << remainderBitNo;
    byte b = data[byteNo];
    byte negMask = (b & mask) != 0 ? (byte) 0 : (byte) 0xFF;
    // Bits to check.
    b = (byte) (b ^ negMask);
    if (b != 0xFF) {
      while (mask < 128) {
        mask = mask << 1;
        if ((b & mask) == 0) {
          return result + 1;
        }
        result++;
      }
    } else {
      // The rest of the first byte matches, so result moves to that byte's last bit.
      result += (8 - remainderBitNo) - 1;
    }

    byteNo++;
    // Bytes whose bits all match are skipped eight bits at a time.
    while (byteNo < data.Length && (data[byteNo] ^ negMask) == 0xFF) {
      byteNo++;
      result += 8;
    }
    if (byteNo < data.Length) {
      mask = 1;
      b = data[byteNo];
      // Bits to check.
      b = (byte) (b ^ negMask);
      while (mask <= 128) {
        if ((b & mask) == 0) {
          break;
        }
        result++;
        mask = mask << 1;
      }
    }
    return result + 1;
  }

  /// <summary>
  /// Reads the GAM, or the differential bitmap when isDiffMap, for extents from extentBase; the
  /// page is looked up at (extentBase + extentOffset)*8, plus 6 for the differential map, or at
  /// page 2 for the first GAM, and the next page id is tried once before MdfStructureException is
  /// thrown.
  /// </summary>
  private byte[] GetExtentMap(DbFileInfo dbFileInfo, int extentBase, int extentOffset, bool isDiffMap) {
    MdfPageType mapType = isDiffMap ? MdfPageType.DiffMap : MdfPageType.GAM;
    int dbKeyPageId = (extentBase + extentOffset)*8;
    if (isDiffMap) {
      dbKeyPageId += 6;
    } else if (extentBase == 0) {
      dbKeyPageId = 2;
    }

    MdfPage mapPage = _pageReader.GetPage(new MdfPageAddress(dbFileInfo.FileId, dbKeyPageId));
    if (mapPage.PageType != mapType) {
      mapPage = _pageReader.GetPage(new MdfPageAddress(dbFileInfo.FileId, dbKeyPageId + 1));
    }
    if (mapPage.PageType != mapType) {
      throw new MdfStructureException(string.Format("{0} page is not found", mapType));
    }
    int dataOffset = mapPage.GetSlotOffset(1);
    // The bitmap is the slot 1 record after a 4-byte header, capped at one byte per 8 extents of
    // the file, rounded up; e.g. a 10485760-byte file allows 20 bytes.
    int dataLen = Math.Min(mapPage.PageData.ReadInt16(dataOffset + 2) - 4, (int) ((dbFileInfo.FileSize + 8*65536L - 1)/(8*65536L)));
    byte[] mapData = mapPage.PageData.ReadBinary(dataOffset + 4, dataLen);
    int maxMapIndex = dataLen*8 - 1;
    if (!isDiffMap) {
      // Clears every GAM bit whose absolute extent number extentBase + i is a multiple of 1011;
      // e.g. extentBase 0 clears bits 0, 1011 and 2022.
      for (int i = (1011 - extentBase%1011)%1011; i <= maxMapIndex; i += 1011) {
        int remainder;
        int byteIndex = Math.DivRem(i, 8, out remainder);
        mapData[byteIndex] &= (byte) (0xFF ^ (1 << remainder));
      }
    }
    return mapData;
  }

  /// <summary>
  /// Walks each backed-up file one bitmap at a time, in runs of equal bits starting from bit 0: the
  /// run holding bitIndex is mapped and the run after it is skipped. extentOffset holds minus the
  /// number of extents skipped so far, so pageId + pageOffset in AddMapping counts only mapped
  /// extents.
  /// </summary>
  private void FillFast() {
    foreach (DbFileInfo dbFileInfo in _backupSet.DbFileInfos) {
      if (dbFileInfo.BackedUpSize == 0) {
        continue;
      }
      short pageFileId = dbFileInfo.FileId;
      // Index of the file's last extent; e.g. 1048576 bytes give 16 extents and index 15.
      int maxPageFileIndex = (int) (dbFileInfo.FileSize/65536L) - 1;
      int fileIndex = 0;
      int extentOffset = 0;
      int currentExtentIndex = 0;
      int availableExtentsCount = (int) (dbFileInfo.FileSize/65536L);
      do {
        byte[] dbMap = GetExtentMap(dbFileInfo, fileIndex, extentOffset, false);
        if (_backupSet.BackupType == BackupType.Differential) {
          // For a differential, the scanned bitmap is set only where the differential bit is set
          // and the GAM bit is clear.
          byte[] diffMap = GetExtentMap(dbFileInfo, fileIndex, extentOffset, true);
          for (int i = 0; i < dbMap.Length; i++) {
            diffMap[i] = (byte) (diffMap[i] & (byte) (dbMap[i] ^ 0xFF));
          }
          dbMap = diffMap;
        }
        // Last bit index to scan, capped at the file's last remaining extent.
        int extentsAvailable = dbMap.Length*8 - 1;
        if (extentsAvailable >= availableExtentsCount) {
          extentsAvailable = availableExtentsCount - 1;
        }
        int bitIndex = 0;
        for (;;) {
          int lastAvailableIndex = GetFirstDifferentBitNo(dbMap, bitIndex);
          // A run is mapped when it ends inside this bitmap or goes past the file's last extent;
          // otherwise it stays pending, and the next bitmap extends it from currentExtentIndex.
          if (lastAvailableIndex <= extentsAvailable || fileIndex + lastAvailableIndex > maxPageFileIndex) {
            AddMapping(pageFileId, currentExtentIndex*8, extentOffset*8, (fileIndex + lastAvailableIndex - currentExtentIndex)*8);
          }
          if (lastAvailableIndex <= extentsAvailable) {
            int firstUsedIndex = GetFirstDifferentBitNo(dbMap, lastAvailableIndex);
            // E.g. clear bits 0-2, set bits 3-4 and clear bits from 5: pages 0-23 map at compacted
            // page 0, extentOffset becomes -2, and the next run maps virtual page 40 at compacted
            // page 24.
            extentOffset = extentOffset - (firstUsedIndex - lastAvailableIndex);
            currentExtentIndex = firstUsedIndex + fileIndex;
            if (firstUsedIndex > extentsAvailable) {
              break;
            }
            bitIndex = firstUsedIndex;
          } else {
            break;
          }
        }
        // Both counters move on by the number of extents this bitmap covers.
        availableExtentsCount -= dbMap.Length*8;
        fileIndex += dbMap.Length*8;
      } while (fileIndex <= maxPageFileIndex);
    }
  }

  /// <summary>
  /// Groups the page service's addresses in eights; the first page of a group that reads back with
  /// a non-empty address maps the whole 65536-byte extent, shifted back by its position in the
  /// group, and the rest of the group is skipped. E.g. a third page read as page 42 at offset 90112
  /// maps key 40 to 73728.
  /// </summary>
  private void FillSafely() {
    bool allocationPageNotFound = false;
    int pageCounter = 0;
    foreach (MdfPageAddress pageAddress in _pageService.PageAddressesEnumerator()) {
      if (!allocationPageNotFound) {
        MdfPage page = _pageReader.GetPage(pageAddress);
        if (!page.PageAddress.IsEmpty) {
          PageService.SpaceInfo spaceInfo = new PageService.SpaceInfo();
          spaceInfo.PageInfo = _pageService.GetPageInfo(pageAddress);
          spaceInfo.PageInfo.Offset -= pageCounter*8192L;
          spaceInfo.Size = 65536L;
          // File and page ids come from the page as read, while the backup location comes from the
          // enumerated address.
          AddMapping(page.PageAddress.FileId, page.PageAddress.PageId - pageCounter, spaceInfo);
          allocationPageNotFound = true;
        }
      }

      pageCounter++;

      if (pageCounter == 8) {
        allocationPageNotFound = false;
        pageCounter = 0;
      }
    }
  }

  /// <summary>
  /// Before the fast scan the dictionary is copied; if a bitmap page is missing, the copy is
  /// restored and the slow scan runs with merging turned on.
  /// </summary>
  private void Fill(bool preferFastScan) {
    _useFullScan = !preferFastScan;
    if (_useFullScan) {
      FillSafely();
    } else {
      Dictionary<short, SortedList<int, PageService.SpaceInfo>> backupMap = _pamMapping == null
                                                                                ? null
                                                                                : new Dictionary<short, SortedList<int, PageService.SpaceInfo>>(_pamMapping);
      try {
        FillFast();
      } catch (MdfStructureException) {
        _useFullScan = true;
        _pamMapping = backupMap;
        FillSafely();
      }
    }
  }
}

#endregion
}
