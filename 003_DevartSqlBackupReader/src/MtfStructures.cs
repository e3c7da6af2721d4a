using System;
using System.Runtime.InteropServices;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Common descriptor block header (MTF_DB_HDR), 52 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfBlockHeader
  {
    public uint BlockType;
    public uint BlockAttributes;
    public ushort OffsetToFirstEvent;
    public byte OsId;
    public byte OsVersion;
    public ulong DisplayableSize;
    public ulong FormatLogicalAddress;
    public ushort ReservedForMbc;
    public ushort Reserved1;
    public uint Reserved2;
    public uint ControlBlockId;
    public uint Reserved3;
    public MtfTapeAddress OsSpecificData;
    public byte StringType;
    public byte Reserved4;
    public ushort HeaderChecksum;
  }

  /// <summary>
  /// Stream header (MTF_STREAM_HDR), 22 bytes; the stream data follows it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfStreamHeader
  {
    public uint StreamId;
    public ushort FileSystemAttributes;
    public ushort MediaFormatAttributes;
    public ulong Length;
    public ushort DataEncryptionAlgorithm;
    public ushort DataCompressionAlgorithm;
    public ushort Checksum;
  }

  /// <summary>
  /// Size and offset of a variable-length field, the offset counted from the start of the
  /// structure that holds it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfTapeAddress
  {
    public ushort size;
    public ushort offset;
  }

  /// <summary>
  /// Packed date (MTF_DATE_TIME): 14 bits year, 4 month, 5 day, 5 hour, 6 minute, 6 second, most
  /// significant bit first.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfDateTime
  {
    public byte B0;
    public byte B1;
    public byte B2;
    public byte B3;
    public byte B4;

    public DateTime ToDateTime()
    {
      ulong bits = ((ulong)B0 << 32) | ((ulong)B1 << 24) | ((ulong)B2 << 16) | ((ulong)B3 << 8) | B4;
      int second = (int)(bits & 0x3F);
      int minute = (int)((bits >> 6) & 0x3F);
      int hour = (int)((bits >> 12) & 0x1F);
      int day = (int)((bits >> 17) & 0x1F);
      int month = (int)((bits >> 22) & 0xF);
      int year = (int)((bits >> 26) & 0x3FFF);
      if (year == 0 || month == 0 || day == 0)
        return DateTime.MinValue;
      return new DateTime(year, month, day, hour, minute, second);
    }
  }

  /// <summary>
  /// Start of set descriptor block (MTF_SSET) after the common header.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfSsetBlk
  {
    public uint SsetAttributes;
    public ushort PasswordEncryptionAlgorithm;
    public ushort SoftwareCompressionAlgorithm;
    public ushort SoftwareVendorId;
    public ushort DataSetNumber;
    public MtfTapeAddress DataSetName;
    public MtfTapeAddress DataSetDescription;
    public MtfTapeAddress DataSetPassword;
    public MtfTapeAddress UserName;
    public ulong PhysicalBlockAddress;
    public MtfDateTime MediaWriteDate;
    public byte SoftwareMajorVersion;
    public byte SoftwareMinorVersion;
    public sbyte TimeZone;
    public byte MtfMinorVersion;
    public byte MediaCatalogVersion;
  }

  /// <summary>
  /// The RAID stream of the TAPE block: which media family the file belongs to and its place in it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct BackupFamily
  {
    public Guid MediaFamilyId;
    public int FamilyCount;
    public int FamilySequenceNumber;
  }

  /// <summary>
  /// Header of each record inside an MQCI stream; Size counts the header too.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfSqlHeader
  {
    public uint Type;
    public uint Size;
  }

  /// <summary>
  /// SCIN record: the backup set's configuration. Names are addressed from the record start.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfScinBlk
  {
    public MtfTapeAddress DatabaseName;
    public MtfTapeAddress ServerName;
    public Guid BackupSetGuid;
    public Guid DifferentialBaseGuid;
    public byte BackupType;
    public byte CompatibilityLevel;
    public uint ServerVersion;
    public MtfCollation CollationId;
    public MtfDateTime BackupStart;
  }

  /// <summary>
  /// SFIN record: one database file of the set. Names are addressed from the record start.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfSfinDblk
  {
    public uint FileNumber;
    public byte FileType;
    public ulong FileSize;
    public uint BackedUpPageCount;
    public MtfTapeAddress LogicalName;
    public MtfTapeAddress PhysicalName;
  }

  /// <summary>
  /// PH6S block body after the common header: where its FILESTREAM records start, counted from the
  /// block start.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MtfSqlFileStreamBlk
  {
    public uint OffsetToFirstRecord;
  }

  /// <summary>
  /// One FILESTREAM record; its data starts OffsetToData bytes after the record start.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct SqlFileStreamRecord
  {
    public enum RecordType : uint
    {
      Header = 0,
      Data = 1,
      FinishPad = 2
    }

    public RecordType Type;
    public uint OffsetToData;
    public long DataSize;
    public long ChunkOffset;
    public long StreamLength;
    public uint PadOffset;
  }
}
