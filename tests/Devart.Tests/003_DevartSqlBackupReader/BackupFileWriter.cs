using System;
using System.IO;
using System.Text;

namespace Devart.Tests.SqlBackupReader
{
  /// <summary>
  /// What one generated backup file holds: one backup set, one stripe of it.
  /// </summary>
  public sealed class SampleBackup
  {
    public string Name = "Sample full backup";
    public string DatabaseName = "Sample";
    public string ServerName = "TESTSRV";
    public Guid BackupSetId = Guid.NewGuid();
    public Guid DifferentialBaseId = Guid.Empty;
    public byte BackupType = 1;
    public byte CompatibilityLevel = 110;
    public uint ServerVersion = 0x0B000BB8;
    public DateTime BackupStart = new DateTime(2024, 5, 17, 10, 30, 0);
    public Guid MediaFamilyId = Guid.NewGuid();
    public int FamilyCount = 1;
    public int FamilySequenceNumber = 1;
    public int PageCount = 10;
    public bool WriteBootPage = true;

    /// <summary>
    /// When set, the pages of the data block (page 9 of them the boot page), and the size of the
    /// database file in pages.
    /// </summary>
    public byte[][] Pages;
    public int FilePageCount;

    /// <summary>
    /// When set, a PH6S block after the data block holds one FILESTREAM value made of these chunks,
    /// written last chunk first; FileStreamKey names its rowset, column and creation LSN.
    /// </summary>
    public byte[][] FileStreamChunks;
    public string FileStreamKey = "\\" + Guid.NewGuid() + "\\" + Guid.NewGuid() + "\\00000020-0000017a-0003";
  }

  /// <summary>
  /// Writes a small backup file in the tape format the reader reads: TAPE with its RAID stream,
  /// SSET, MSCI/MQCI with SCIN, MSDA/MQDA with the pages (page 9 the boot page), MSLS with SCIN and
  /// SFIN. Each stream is a 22-byte header plus data padded to 4 bytes; each block ends with SPAD.
  /// </summary>
  public static class BackupFileWriter
  {
    private const int BlockHeaderSize = 52;
    private const int PageSize = 8192;
    private static readonly byte[] Latin1GeneralCp1CiAs = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public static void Write(string path, SampleBackup backup)
    {
      using (var stream = new MemoryStream())
      {
        var w = new BinaryWriter(stream);
        WriteTape(w, backup);
        WriteSset(w, backup);
        WriteBlock(w, "MSCI", 0, (Action<BinaryWriter>)null, "MQCI", ScinRecord(backup));
        WriteBlock(w, "MSDA", 0, (Action<BinaryWriter>)null, "MQDA", PageData(backup));
        if (backup.FileStreamChunks != null)
          WriteFileStreamBlock(w, backup);
        byte[] scin = ScinRecord(backup);
        int pageCount = backup.Pages != null ? backup.Pages.Length : backup.PageCount;
        byte[] dataFile = SfinRecord(1, 1, backup.Pages != null ? backup.FilePageCount : pageCount, pageCount, backup.DatabaseName, "C:\\Data\\" + backup.DatabaseName + ".mdf");
        byte[] logFile = SfinRecord(2, 2, 8, 8, backup.DatabaseName + "_log", "C:\\Data\\" + backup.DatabaseName + "_log.ldf");
        WriteBlock(w, "MSLS", 0, (Action<BinaryWriter>)null, "MQCI", Concat(scin, dataFile, logFile));
        File.WriteAllBytes(path, stream.ToArray());
      }
    }

    private static void WriteTape(BinaryWriter w, SampleBackup backup)
    {
      var raid = new MemoryStream();
      var r = new BinaryWriter(raid);
      r.Write(backup.MediaFamilyId.ToByteArray());
      r.Write(backup.FamilyCount);
      r.Write(backup.FamilySequenceNumber);
      WriteBlock(w, "TAPE", 44, (Action<BinaryWriter>)null, "RAID", raid.ToArray());
    }

    private static void WriteSset(BinaryWriter w, SampleBackup backup)
    {
      const int bodySize = 46;
      byte[] name = Encoding.Unicode.GetBytes(backup.Name);
      WriteBlock(w, "SSET", bodySize + name.Length, delegate(BinaryWriter b)
      {
        b.Write(0u); b.Write((ushort)0); b.Write((ushort)0); b.Write((ushort)0x1200); b.Write((ushort)1);
        b.Write((ushort)name.Length); b.Write((ushort)(BlockHeaderSize + bodySize));
        b.Write(0u); b.Write(0u); b.Write(0u);
        b.Write(0UL);
        b.Write(PackDate(backup.BackupStart));
        b.Write((byte)0); b.Write((byte)0); b.Write((sbyte)0); b.Write((byte)0); b.Write((byte)0);
        b.Write(name);
      }, null, null);
    }

    /// <summary>
    /// A block: the common header, its own fields, then its streams and SPAD.
    /// </summary>
    private static void WriteBlock(BinaryWriter w, string type, int bodySize, Action<BinaryWriter> body,
      string streamId, byte[] streamData)
    {
      long start = w.BaseStream.Position;
      int firstEvent = (BlockHeaderSize + bodySize + 3) / 4 * 4;
      WriteBlockHeader(w, type, firstEvent);
      if (body != null)
        body(w);
      Pad(w, start + firstEvent);
      if (streamId != null)
        WriteStream(w, streamId, streamData);
      long spadData = w.BaseStream.Position + 22;
      WriteStream(w, "SPAD", new byte[(int)((spadData + 511) / 512 * 512 - spadData)]);
    }

    private static void WriteBlockHeader(BinaryWriter w, string type, int firstEvent)
    {
      w.Write(FourCC(type));
      w.Write(0u);
      w.Write((ushort)firstEvent);
      w.Write((byte)14); w.Write((byte)0);
      w.Write(0UL); w.Write(0UL);
      w.Write((ushort)0); w.Write((ushort)0); w.Write(0u);
      w.Write(0u); w.Write(0u);
      w.Write(0u);
      w.Write((byte)2); w.Write((byte)0);
      w.Write((ushort)0);
    }

    /// <summary>
    /// PH6S: the header, the offset of the first record, then one data record a chunk (36 bytes of
    /// fields, the key as UTF-16 at 60, the data at 256) and a finishing pad record up to 512 bytes.
    /// </summary>
    private static void WriteFileStreamBlock(BinaryWriter w, SampleBackup backup)
    {
      const int dataOffset = 256;
      WriteBlockHeader(w, "PH6S", BlockHeaderSize + 4);
      w.Write((uint)(BlockHeaderSize + 4));
      long length = 0;
      foreach (byte[] chunk in backup.FileStreamChunks)
        length += chunk.Length;
      for (int i = backup.FileStreamChunks.Length - 1; i >= 0; i--)
      {
        long record = w.BaseStream.Position;
        byte[] chunk = backup.FileStreamChunks[i];
        long chunkOffset = 0;
        for (int j = 0; j < i; j++)
          chunkOffset += backup.FileStreamChunks[j].Length;
        w.Write(1u); w.Write((uint)dataOffset); w.Write((long)chunk.Length); w.Write(chunkOffset); w.Write(length); w.Write(0u);
        Pad(w, record + 60);
        w.Write(Encoding.Unicode.GetBytes(backup.FileStreamKey));
        Pad(w, record + dataOffset);
        w.Write(chunk);
      }
      long finish = w.BaseStream.Position;
      w.Write(2u); w.Write(0u); w.Write(0L); w.Write(0L); w.Write(0L);
      w.Write((uint)((finish + 36 + 511) / 512 * 512 - finish));
      Pad(w, (finish + 36 + 511) / 512 * 512);
    }

    private static void WriteStream(BinaryWriter w, string id, byte[] data)
    {
      long start = w.BaseStream.Position;
      w.Write(FourCC(id));
      w.Write((ushort)0); w.Write((ushort)0);
      w.Write((ulong)data.Length);
      w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0);
      w.Write(data);
      Pad(w, (start + 22 + data.Length + 3) / 4 * 4);
    }

    private static byte[] ScinRecord(SampleBackup backup)
    {
      const int fixedSize = 8 + 56;
      byte[] database = Encoding.Unicode.GetBytes(backup.DatabaseName);
      byte[] server = Encoding.Unicode.GetBytes(backup.ServerName);
      var s = new MemoryStream();
      var w = new BinaryWriter(s);
      w.Write(FourCC("SCIN"));
      w.Write((uint)(fixedSize + database.Length + server.Length));
      w.Write((ushort)database.Length); w.Write((ushort)fixedSize);
      w.Write((ushort)server.Length); w.Write((ushort)(fixedSize + database.Length));
      w.Write(backup.BackupSetId.ToByteArray());
      w.Write(backup.DifferentialBaseId.ToByteArray());
      w.Write(backup.BackupType);
      w.Write(backup.CompatibilityLevel);
      w.Write(backup.ServerVersion);
      w.Write(Latin1GeneralCp1CiAs);
      w.Write(PackDate(backup.BackupStart));
      w.Write(database);
      w.Write(server);
      return s.ToArray();
    }

    private static byte[] SfinRecord(uint fileNumber, byte fileType, int pageCount, int backedUpPageCount,
      string logicalName, string physicalName)
    {
      const int fixedSize = 8 + 25;
      byte[] logical = Encoding.Unicode.GetBytes(logicalName);
      byte[] physical = Encoding.Unicode.GetBytes(physicalName);
      var s = new MemoryStream();
      var w = new BinaryWriter(s);
      w.Write(FourCC("SFIN"));
      w.Write((uint)(fixedSize + logical.Length + physical.Length));
      w.Write(fileNumber);
      w.Write(fileType);
      w.Write((ulong)pageCount * PageSize);
      w.Write((uint)backedUpPageCount);
      w.Write((ushort)logical.Length); w.Write((ushort)fixedSize);
      w.Write((ushort)physical.Length); w.Write((ushort)(fixedSize + logical.Length));
      w.Write(logical);
      w.Write(physical);
      return s.ToArray();
    }

    /// <summary>
    /// Two leading bytes, then the pages of file 1; each page has a header with its address and
    /// type, and page 9 is the boot page with the database information in slot 0.
    /// </summary>
    private static byte[] PageData(SampleBackup backup)
    {
      if (backup.Pages != null)
      {
        var pages = new MemoryStream();
        pages.Write(new byte[2], 0, 2);
        foreach (byte[] page in backup.Pages)
          pages.Write(page, 0, page.Length);
        return pages.ToArray();
      }
      var data = new byte[2 + backup.PageCount * PageSize];
      for (int page = 0; page < backup.PageCount; page++)
      {
        int p = 2 + page * PageSize;
        bool boot = page == 9 && backup.WriteBootPage;
        data[p] = 1;
        data[p + 1] = (byte)(boot ? 13 : page == 2 ? 8 : page == 6 ? 16 : 1);
        BitConverter.GetBytes(page).CopyTo(data, p + 32);
        BitConverter.GetBytes((short)1).CopyTo(data, p + 36);
        if (boot)
        {
          BitConverter.GetBytes((ushort)1).CopyTo(data, p + 22);
          BitConverter.GetBytes((ushort)96).CopyTo(data, p + PageSize - 2);
          BootRecord(backup).CopyTo(data, p + 96);
        }
      }
      return data;
    }

    internal static byte[] BootRecord(SampleBackup backup)
    {
      var s = new MemoryStream();
      var w = new BinaryWriter(s);
      w.Write(0x00680030);
      w.Write(0x40010008u);
      w.Write(0x04000000u);
      w.Write(0u);
      // days since 1900 in the high half, the time of day in 1/300 s in the low half
      w.Write(((ulong)(backup.BackupStart.Date - new DateTime(1900, 1, 1)).Days << 32) | (ulong)(backup.BackupStart.TimeOfDay.Ticks * 3 / 100000));
      w.Write((ushort)backup.CompatibilityLevel);
      w.Write(53256);
      w.Write(backup.MediaFamilyId.ToByteArray());
      w.Write(1);
      w.Write(Guid.NewGuid().ToByteArray());
      return s.ToArray();
    }

    private static byte[] PackDate(DateTime date)
    {
      ulong bits = ((ulong)(uint)date.Year << 26) | ((ulong)(uint)date.Month << 22) | ((ulong)(uint)date.Day << 17) |
        ((ulong)(uint)date.Hour << 12) | ((ulong)(uint)date.Minute << 6) | (ulong)(uint)date.Second;
      return new[] { (byte)(bits >> 32), (byte)(bits >> 24), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits };
    }

    private static uint FourCC(string s)
    {
      return s[0] | ((uint)s[1] << 8) | ((uint)s[2] << 16) | ((uint)s[3] << 24);
    }

    private static void Pad(BinaryWriter w, long position)
    {
      while (w.BaseStream.Position < position)
        w.Write((byte)0);
    }

    private static byte[] Concat(params byte[][] parts)
    {
      var s = new MemoryStream();
      foreach (byte[] part in parts)
        s.Write(part, 0, part.Length);
      return s.ToArray();
    }
  }
}
