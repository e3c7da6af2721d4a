using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Where one page lies in the backup files; an empty FileName means it is not in the backup.
  /// </summary>
  internal struct PageInfo
  {
    public string FileName;
    public long Offset;
  }

  /// <summary>
  /// Maps database page addresses onto the backup files of the open set and lends page readers.
  /// </summary>
  internal sealed class PageService : IDisposable
  {
    /// <summary>
    /// A run of pages: where its first page lies and how many bytes follow.
    /// </summary>
    internal struct SpaceInfo
    {
      public PageInfo PageInfo;
      public long Size;
    }

    private readonly SqlBackupSet backupSet;
    private readonly Stack<PageReader> readers = new Stack<PageReader>();
    private Dictionary<short, SortedList<int, SpaceInfo>> pamMapping;

    /// <summary>
    /// The data blocks are first read as they lie, which is enough to read the allocation pages;
    /// those then give the real place of every page.
    /// </summary>
    public PageService(SqlBackupConnection connection)
    {
      backupSet = connection.BackupSet;
      pamMapping = PamAnalyzer.GetDirectPamMapping(backupSet);
      pamMapping = PamAnalyzer.GetPamMapping(this, backupSet, null);
    }

    /// <summary>
    /// File ids in mapping order: the primary file first, or the data blocks in backup order while
    /// they are mapped as they lie.
    /// </summary>
    public short[] FileIdentifiers
    {
      get { return new List<short>(pamMapping.Keys).ToArray(); }
    }

    public PageInfo GetPageInfo(MdfPageAddress address)
    {
      PageInfo result = new PageInfo();
      SortedList<int, SpaceInfo> pages;
      if (!pamMapping.TryGetValue(address.FileId, out pages))
        return result;
      int index = BinarySearcher.IndexOf(pages.Keys, address.PageId);
      if (index < 0)
        return result;
      SpaceInfo space = pages.Values[index];
      long delta = (address.PageId - (long)pages.Keys[index]) * MdfPage.PageSize;
      if (delta + MdfPage.PageSize > space.Size)
        return result;
      result.FileName = space.PageInfo.FileName;
      result.Offset = space.PageInfo.Offset + delta;
      return result;
    }

    /// <summary>
    /// Every page address the mapping holds, by file and page number.
    /// </summary>
    public IEnumerable<MdfPageAddress> PageAddressesEnumerator()
    {
      foreach (short fileId in FileIdentifiers)
      {
        SortedList<int, SpaceInfo> pages = pamMapping[fileId];
        for (int i = 0; i < pages.Count; i++)
        {
          long count = pages.Values[i].Size / MdfPage.PageSize;
          for (long page = 0; page < count; page++)
            yield return new MdfPageAddress(fileId, pages.Keys[i] + (int)page);
        }
      }
    }

    public PageReader GetPageReader()
    {
      lock (readers)
      {
        if (readers.Count > 0)
          return readers.Pop();
      }
      return new PageReader(this);
    }

    public void ReturnPageReader(PageReader reader)
    {
      if (reader.IsDoomed)
        return;
      lock (readers)
      {
        if (!readers.Contains(reader))
          readers.Push(reader);
      }
    }

    public void Dispose()
    {
      lock (readers)
      {
        foreach (PageReader reader in readers)
          reader.Doom();
        readers.Clear();
      }
    }
  }

  /// <summary>
  /// Reads pages from the backup files; disposing it hands it back to its service.
  /// </summary>
  internal sealed class PageReader : IDisposable
  {
    private const int CacheSize = 64;

    private readonly PageService pageService;
    private readonly Dictionary<string, Stream> streams = new Dictionary<string, Stream>(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<long, byte[]> cache = new Dictionary<long, byte[]>();
    private readonly Queue<long> cacheOrder = new Queue<long>();
    private bool doomed;

    public PageReader(PageService pageService)
    {
      this.pageService = pageService;
    }

    internal bool IsDoomed
    {
      get { return doomed; }
    }

    public Stream GetStream(string fileName)
    {
      Stream stream;
      if (!streams.TryGetValue(fileName, out stream))
      {
        stream = new BackupStream(fileName);
        streams.Add(fileName, stream);
      }
      return stream;
    }

    /// <summary>
    /// Returns null for a page the backup does not hold.
    /// </summary>
    public MdfPage GetPage(MdfPageAddress address)
    {
      PageInfo info = pageService.GetPageInfo(address);
      if (info.FileName == null)
        return null;

      long key = ((long)address.FileId << 32) | (uint)address.PageId;
      byte[] data;
      if (!cache.TryGetValue(key, out data))
      {
        data = new byte[MdfPage.PageSize];
        Stream stream = GetStream(info.FileName);
        stream.Position = info.Offset;
        int read = 0;
        while (read < data.Length)
        {
          int n = stream.Read(data, read, data.Length - read);
          if (n <= 0)
            throw new MdfStructureException(string.Format("Page {0} is beyond the end of '{1}'.", address, info.FileName));
          read += n;
        }
        if (cacheOrder.Count >= CacheSize)
          cache.Remove(cacheOrder.Dequeue());
        cache.Add(key, data);
        cacheOrder.Enqueue(key);
      }
      return new MdfPage((byte[])data.Clone());
    }

    /// <summary>
    /// Closes the files; the reader is not handed back for reuse.
    /// </summary>
    public void Doom()
    {
      doomed = true;
      foreach (Stream stream in streams.Values)
        stream.Dispose();
      streams.Clear();
      cache.Clear();
      cacheOrder.Clear();
    }

    public void Dispose()
    {
      pageService.ReturnPageReader(this);
    }
  }

  internal static class BinarySearcher
  {
    /// <summary>
    /// Index of the greatest key not above value in ascending keys, or -1 when all are above it.
    /// </summary>
    public static int IndexOf(IList<int> keys, int value)
    {
      int low = 0;
      int high = keys.Count - 1;
      int result = -1;
      while (low <= high)
      {
        int middle = low + (high - low) / 2;
        if (keys[middle] <= value)
        {
          result = middle;
          low = middle + 1;
        }
        else
          high = middle - 1;
      }
      return result;
    }
  }

  /// <summary>
  /// Pages of a B-tree from its root: down the leftmost child to the leaf level, then along the
  /// leaf chain.
  /// </summary>
  internal sealed class ClusteredEnumerator : IEnumerable<MdfPageAddress>
  {
    private readonly MdfPageAddress firstPage;
    private readonly PageReader pageReader;

    public ClusteredEnumerator(MdfPageAddress firstPage, PageReader pageReader)
    {
      this.firstPage = firstPage;
      this.pageReader = pageReader;
    }

    public IEnumerator<MdfPageAddress> GetEnumerator()
    {
      MdfPageAddress address = firstPage;
      MdfPage page = address.IsEmpty ? null : pageReader.GetPage(address);
      // An index row ends its fixed part with the 6-byte child page address.
      while (page != null && page.PageType == MdfPageType.Index && page.PageHeader.level > 0 && page.PageHeader.slotCnt > 0)
      {
        address = page.PageData.ReadStructure<MdfPageAddress>(page.GetSlotOffset(0) + page.PageHeader.pminlen - 6);
        page = pageReader.GetPage(address);
      }
      while (page != null)
      {
        yield return address;
        address = page.PageHeader.nextPage;
        page = address.IsEmpty ? null : pageReader.GetPage(address);
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  /// <summary>
  /// Pages allocated to a unit, read from its chain of IAM pages.
  /// </summary>
  internal sealed class IamEnumerator : IEnumerable<MdfPageAddress>
  {
    private readonly MdfPageAddress firstIamPage;
    private readonly PageReader pageReader;

    public IamEnumerator(MdfPageAddress firstIamPage, PageReader pageReader)
    {
      this.firstIamPage = firstIamPage;
      this.pageReader = pageReader;
    }

    public IEnumerator<MdfPageAddress> GetEnumerator()
    {
      MdfPageAddress address = firstIamPage;
      while (!address.IsEmpty)
      {
        MdfPage iamPage = pageReader.GetPage(address);
        if (iamPage == null)
          yield break;
        if (iamPage.PageType != MdfPageType.IAM)
          throw new MdfStructureException(string.Format("Page {0} is not an IAM page.", address));
        IamInnerEnumerator inner = new IamInnerEnumerator(iamPage);
        while (inner.MoveNext())
          yield return inner.Current;
        address = iamPage.PageHeader.nextPage;
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
