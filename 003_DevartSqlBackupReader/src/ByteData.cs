/*
 * Reads fixed-size numbers, raw bytes, strings and marshalled structures out of a bounded window
 * of a byte array. Each read first calls CheckRange against the window size and then indexes the
 * shared buffer at start plus offset, so a window cannot read past its own bounds even when the
 * buffer is larger. FieldByteData is a window over one column value in a row. It adds a bit
 * position, a flag saying whether the value is stored in the row, and the rowset and column GUIDs.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// A window over a byte buffer; all offsets are relative to the window start, and windows made
  /// from a window share its buffer.
  /// </summary>
  internal class ByteData
  {
    /// <summary>
    /// Shared with each window made from this one; the constructors never copy it.
    /// </summary>
    private readonly byte[] buffer;
    /// <summary>
    /// The absolute index in the buffer where this window begins.
    /// </summary>
    private readonly int start;
    private readonly int size;

    public ByteData(byte[] data)
    {
      if (data == null)
        throw new ArgumentNullException("data");
      buffer = data;
      start = 0;
      size = data.Length;
    }

    public ByteData(ByteData data, int offset, int size)
    {
      if (data == null)
        throw new ArgumentNullException("data");
      // The new window must fit inside the parent's window, not merely inside the buffer. With a
      // parent of size 10, offset 4 and size 6 is accepted, while offset 4 and size 7 throws.
      if (offset < 0 || size < 0 || offset + size > data.size)
        throw new ArgumentOutOfRangeException("offset", string.Format(
          "Range {0}+{1} is outside of data of size {2}.", offset, size, data.size));
      buffer = data.buffer;
      // Offsets compose: a window at offset 4 of a window that starts at buffer index 100 starts
      // at index 104.
      start = data.start + offset;
      this.size = size;
    }

    public int Size
    {
      get { return size; }
    }

    public byte this[int index]
    {
      get
      {
        CheckRange(index, 1);
        return buffer[start + index];
      }
    }

    private void CheckRange(int offset, int count)
    {
      // A zero count at offset == size passes, so an empty read at the very end of the window is
      // allowed.
      if (offset < 0 || count < 0 || offset + count > size)
        throw new ArgumentOutOfRangeException("offset", string.Format(
          "Range {0}+{1} is outside of data of size {2}.", offset, count, size));
    }

    public ushort ReadWord(int offset)
    {
      CheckRange(offset, 2);
      // BitConverter reads in the machine's byte order; the range check has already ensured that
      // both bytes lie inside the window.
      return BitConverter.ToUInt16(buffer, start + offset);
    }

    public short ReadInt16(int offset)
    {
      CheckRange(offset, 2);
      return BitConverter.ToInt16(buffer, start + offset);
    }

    public int ReadInt32(int offset)
    {
      CheckRange(offset, 4);
      return BitConverter.ToInt32(buffer, start + offset);
    }

    public long ReadInt64(int offset)
    {
      CheckRange(offset, 8);
      return BitConverter.ToInt64(buffer, start + offset);
    }

    public float ReadSingle(int offset)
    {
      CheckRange(offset, 4);
      return BitConverter.ToSingle(buffer, start + offset);
    }

    public double ReadDouble(int offset)
    {
      CheckRange(offset, 8);
      return BitConverter.ToDouble(buffer, start + offset);
    }

    public byte[] ReadBinary(int offset, int count)
    {
      CheckRange(offset, count);
      byte[] result = new byte[count];
      // Returns a new array, so the caller can change it without touching the shared buffer.
      Buffer.BlockCopy(buffer, start + offset, result, 0, count);
      return result;
    }

    /// <summary>
    /// UTF-16 text.
    /// </summary>
    public string ReadString(int offset, int count)
    {
      return ReadString(offset, count, Encoding.Unicode);
    }

    public string ReadString(int offset, int count, Encoding encoding)
    {
      CheckRange(offset, count);
      // The count is in bytes, not characters: with the UTF-16 overload, 10 bytes give 5
      // characters.
      return encoding.GetString(buffer, start + offset, count);
    }

    public T ReadStructure<T>(int offset) where T : struct
    {
      // The structure's marshalled size must fit in the window before ToStructure reads it.
      CheckRange(offset, Marshal.SizeOf(typeof(T)));
      return ToStructure<T>(buffer, start + offset);
    }

    public void ReadStructure<T>(int offset, out T value) where T : struct
    {
      value = ReadStructure<T>(offset);
    }

    internal static T ToStructure<T>(byte[] bytes, int offset) where T : struct
    {
      // The whole array is pinned so that its address stays fixed while PtrToStructure copies from
      // it. The handle is freed in finally even if marshalling throws, and ToStructure does no
      // range check of its own.
      GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
      try
      {
        return (T)Marshal.PtrToStructure(new IntPtr(handle.AddrOfPinnedObject().ToInt64() + offset), typeof(T));
      }
      finally
      {
        handle.Free();
      }
    }
  }

  /// <summary>
  /// The bytes of one column value in a row; off-row values hold a pointer to their data instead.
  /// </summary>
  internal class FieldByteData : ByteData
  {
    private readonly int bitPos;
    private readonly bool isInRowData;
    private readonly Guid rowsetGuid;
    private readonly Guid columnGuid;

    /// <summary>
    /// Both GUIDs default to Guid.Empty.
    /// </summary>
    public FieldByteData(ByteData rowData, int offset, int length, int bitPos)
      : this(rowData, offset, length, bitPos, Guid.Empty, Guid.Empty)
    {
    }

    public FieldByteData(ByteData rowData, int offset, int length, int bitPos, Guid rowsetGuid, Guid columnGuid)
      : base(rowData, offset, length)
    {
      this.bitPos = bitPos;
      // A field built from an explicit offset and length is always treated as stored in the row.
      this.isInRowData = true;
      this.rowsetGuid = rowsetGuid;
      this.columnGuid = columnGuid;
    }

    public FieldByteData(ByteData rowData, VarColumnPos position, int bitPos, Guid rowsetGuid, Guid columnGuid)
      : base(rowData, position.Offset, position.Length)
    {
      this.bitPos = bitPos;
      // Here the VarColumnPos decides whether the bytes are the value itself or data that points
      // to it.
      this.isInRowData = position.IsInRowData;
      this.rowsetGuid = rowsetGuid;
      this.columnGuid = columnGuid;
    }

    public int BitPos
    {
      get { return bitPos; }
    }

    public bool IsInRowData
    {
      get { return isInRowData; }
    }

    public Guid RowsetGuid
    {
      get { return rowsetGuid; }
    }

    public Guid ColumnGuid
    {
      get { return columnGuid; }
    }
  }
}
