using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Log sequence number: virtual log file, block offset and slot.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct Lsn : IComparable<Lsn>
  {
    public uint File;
    public uint Offset;
    public ushort Slot;

    /// <summary>
    /// Parses the three hexadecimal parts of the text form, separated by '-' or ':'
    /// ("00000020-0000017a-0003").
    /// </summary>
    public Lsn(string text)
    {
      string[] parts = text.Split('-', ':');
      if (parts.Length != 3)
        throw new FormatException("Invalid LSN: " + text);
      File = uint.Parse(parts[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
      Offset = uint.Parse(parts[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
      Slot = ushort.Parse(parts[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
    }

    public int CompareTo(Lsn other)
    {
      if (File != other.File)
        return File.CompareTo(other.File);
      if (Offset != other.Offset)
        return Offset.CompareTo(other.Offset);
      return Slot.CompareTo(other.Slot);
    }

    public override bool Equals(object obj)
    {
      return obj is Lsn && CompareTo((Lsn)obj) == 0;
    }

    public override int GetHashCode()
    {
      return (int)(File ^ (Offset << 3) ^ Slot);
    }

    public override string ToString()
    {
      return string.Format("{0:x8}-{1:x8}-{2:x4}", File, Offset, Slot);
    }
  }

  /// <summary>
  /// A piece of one FILESTREAM value: where its bytes lie in the backup and at which offset of the
  /// value they belong.
  /// </summary>
  internal struct FileStreamChunk
  {
    public long DataOffset;
    public BackupDataInfo DataInfo;
  }

  /// <summary>
  /// FILESTREAM values of a backup set by rowset, column and creation LSN, each a list of chunks.
  /// </summary>
  internal class FileStreamChunkDictionary
  {
    private sealed class Entry
    {
      public readonly List<FileStreamChunk> Chunks = new List<FileStreamChunk>();
      public long Length;
    }

    private readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();

    private static string GetKey(Guid rowsetGuid, Guid columnGuid, Lsn lsn)
    {
      return rowsetGuid.ToString("N") + columnGuid.ToString("N") + lsn;
    }

    public void Add(Guid rowsetGuid, Guid columnGuid, Lsn lsn, FileStreamChunk chunk, long streamLength)
    {
      Entry entry;
      string key = GetKey(rowsetGuid, columnGuid, lsn);
      if (!entries.TryGetValue(key, out entry))
      {
        entry = new Entry();
        entries.Add(key, entry);
      }
      entry.Chunks.Add(chunk);
      entry.Length = streamLength;
    }

    public void SortChunks()
    {
      foreach (Entry entry in entries.Values)
        entry.Chunks.Sort(delegate(FileStreamChunk c1, FileStreamChunk c2)
        {
          return c1.DataOffset.CompareTo(c2.DataOffset);
        });
    }

    public void Clear()
    {
      entries.Clear();
    }
  }
}
