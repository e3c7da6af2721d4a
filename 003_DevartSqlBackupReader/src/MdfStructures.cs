using System;
using System.Runtime.InteropServices;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Page address as stored on disk: page number, then file id.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MdfPageAddress
  {
    public static readonly MdfPageAddress Empty = new MdfPageAddress();

    private int pageId;
    private short fileId;

    public MdfPageAddress(short fileId, int pageId)
    {
      this.fileId = fileId;
      this.pageId = pageId;
    }

    public short FileId
    {
      get { return fileId; }
    }

    public int PageId
    {
      get { return pageId; }
    }

    public bool IsEmpty
    {
      get { return fileId == 0 && pageId == 0; }
    }

    public override string ToString()
    {
      return string.Format("({0}:{1})", fileId, pageId);
    }
  }

  /// <summary>
  /// Row address as stored on disk: page number, file id, slot.
  /// </summary>
  internal struct MdfRowId
  {
    private readonly MdfPageAddress pageId;
    private readonly int rowIndex;

    public MdfRowId(MdfPageAddress pageId, int rowIndex)
    {
      this.pageId = pageId;
      this.rowIndex = rowIndex;
    }

    public MdfPageAddress PageId
    {
      get { return pageId; }
    }

    public int RowIndex
    {
      get { return rowIndex; }
    }

    public static MdfRowId FromByteData(ByteData data, int offset)
    {
      return new MdfRowId(data.ReadStructure<MdfPageAddress>(offset), data.ReadInt16(offset + 6));
    }
  }

  /// <summary>
  /// A LOB fragment: the row holding it and the value offset at which it ends.
  /// </summary>
  internal struct MdfLobPointer
  {
    private readonly int offset;
    private readonly MdfRowId rowId;

    public MdfLobPointer(int offset, MdfRowId rowId)
    {
      this.offset = offset;
      this.rowId = rowId;
    }

    public int Offset
    {
      get { return offset; }
    }

    public MdfRowId RowId
    {
      get { return rowId; }
    }
  }

  internal enum MdfPageType : byte
  {
    Data = 1,
    Index = 2,
    TextMix = 3,
    TextTree = 4,
    GAM = 8,
    IAM = 10,
    Boot = 13,
    DiffMap = 16
  }

  /// <summary>
  /// The 96-byte header of every data-file page.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MdfPageHeader
  {
    public byte headerVersion;
    public MdfPageType type;
    public byte typeFlagBits;
    public byte level;
    public ushort flagBits;
    public ushort indexId;
    public MdfPageAddress prevPage;
    public ushort pminlen;
    public MdfPageAddress nextPage;
    public ushort slotCnt;
    public int objId;
    public ushort freeCnt;
    public ushort freeData;
    public MdfPageAddress pageId;
    public ushort reservedCnt;
    public Lsn lsn;
    public ushort xactReserved;
    public ushort xdesIdPart2;
    public int xdesIdPart1;
    public ushort ghostRecCnt;
    public uint tornBits;
    public long reserved1;
    public long reserved2;
    public long reserved3;
    public long reserved4;
  }

  /// <summary>
  /// Slot 0 of an IAM page: where the mapped interval starts and the up to eight single pages.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct IamSingleAlocations
  {
    public int recordHeader;
    public int sequenceNumber;
    public int status;
    public int objectId;
    public short indexId;
    public short pageCount;
    public MdfPageAddress startPage;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public MdfPageAddress[] singlePages;
  }

  /// <summary>
  /// Header of slot 1 of an IAM page; the extent bitmap follows, size counting the header too.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct IamUniformAlocations
  {
    public short status;
    public short size;
  }

  /// <summary>
  /// Slot 0 of the boot page (page 9 of the primary file): the database information.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  internal struct MdfBootInfo
  {
    public int recordHeader;
    public uint dbi_status;
    public uint dbi_relStat;
    public uint dbi_category;
    public ulong dbi_crdate;
    public ushort dbi_compLevel;
    public int dbi_collation;
    public Guid dbi_familyGUID;
    public int is_broker_enabled;
    public Guid service_broker_guid;
  }

  /// <summary>
  /// System type ids.
  /// </summary>
  public enum SqlType
  {
    InnerVarbinary = 0,
    Image = 34,
    Text = 35,
    Uniqueidentifier = 36,
    Date = 40,
    Time = 41,
    Datetime2 = 42,
    Datetimeoffset = 43,
    Tinyint = 48,
    Smallint = 52,
    Int = 56,
    Smalldatetime = 58,
    Real = 59,
    Money = 60,
    Datetime = 61,
    Float = 62,
    SqlVariant = 98,
    Ntext = 99,
    Bit = 104,
    Decimal = 106,
    Numeric = 108,
    Smallmoney = 122,
    BigInt = 127,
    Varbinary = 165,
    Varchar = 167,
    Binary = 173,
    Char = 175,
    Timestamp = 189,
    Nvarchar = 231,
    Nchar = 239,
    Xml = 241
  }

  /// <summary>
  /// Column status bits of syscolpars.
  /// </summary>
  [Flags]
  internal enum ColumnStatus
  {
    is_ansi_padded = 2
  }

  /// <summary>
  /// A value that wraps the one handed to callers, such as a large or sql_variant value.
  /// </summary>
  public interface IMdfValue
  {
    object Value { get; }

    long Length { get; }
  }
}
