/*
 * Reads a large value that is stored either inside the row or in separate text pages. InitLob
 * checks the field or record header and either copies the bytes into value through SetValue or
 * keeps an array of child pointers, each holding the end offset of its piece. GetValue later
 * copies a byte range, calling the subclass factory GetLobValue for each child record it needs, so
 * a tree of pieces is read one level at a time. GetData loads the page and slot for a pointer.
 * File stream fields go to SetFileStreamGuids, which throws unless a subclass overrides it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Devart.SqlBackupReader
{
  internal abstract class LobValue : IMdfValue
  {
    private readonly PageReader pageReader;
    private readonly int startOffset;

    private enum BlobFieldType
    {
      LobPointer = 0,
      RowOverflow = 2,
      FileStream = 3,
      LobRoot = 4,
    }

    private enum BlobType
    {
      SmallRoot = 0,
      Internal = 2,
      Data = 3,
      LargeRoot1 = 4,
      LargeRoot2 = 5,
    }

    /// <summary>
    /// A non-null value means the whole piece is in memory; otherwise childLobPointers describes
    /// where the pieces are.
    /// </summary>
    protected byte[] value;
    private MdfLobPointer[] childLobPointers;
    private int length;

    /// <summary>
    /// Builds a reader for one child record whose data begins at startOffset within the whole
    /// value; GetValue uses it to go one level down.
    /// </summary>
    protected abstract LobValue GetLobValue(PageReader pageReader, ByteData data, int startOffset);

    protected LobValue(PageReader pageReader, int startOffset)
    {
      this.pageReader = pageReader;
      this.startOffset = startOffset;
    }

    protected int StartOffset
    {
      get { return startOffset;  }
    }

    protected PageReader PageReader
    {
      get { return pageReader; }
    }

    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
      Justification = "Must be fixed")]
    protected void InitLob(ByteData data)
    {
      if (data == null)
        throw new ArgumentNullException("data");

      // Data that is stored inside the row needs no page lookups and is copied as it is.
      var fd = data as FieldByteData;
      if (fd != null && fd.IsInRowData)
      {
        SetValue(data);
        return;
      }


      if (pageReader == null)
        throw new ArgumentNullException("pageReader");


      // A field whose first byte is 0 holds a pointer whose row id is at byte 8; the record it
      // points to replaces the field, and clearing fd makes the code below parse it as a text page
      // record.
      if (fd != null)
        if (data[0] == 0)
        {
          data = GetData(new MdfLobPointer(0, MdfRowId.FromByteData(data, 8)));
          fd = null;
        }

      int offset = 0;
      if (fd != null)
      {
        switch ((BlobFieldType)data[0])
        {
          case BlobFieldType.RowOverflow:
            // A row overflow field has one child, with a 16-bit end offset at byte 12 and the row
            // id at byte 16.
            offset = data.ReadInt16(12);
            childLobPointers = new[]
            {
              new MdfLobPointer(offset, MdfRowId.FromByteData(data, 16))
            };
            break;
          case BlobFieldType.LobRoot:
            // Root entries are 12 bytes each from byte 12, a 4-byte end offset and then the row
            // id, so a 36-byte field holds two children.
            childLobPointers = new MdfLobPointer[(data.Size - 12)/12];
            for (int i = 0, position = 12; i < childLobPointers.Length; i++)
            {
              offset = data.ReadInt32(position);
              childLobPointers[i] = new MdfLobPointer(offset, MdfRowId.FromByteData(data, position + 4));

              position += 12;
            }
            break;
          case BlobFieldType.FileStream:
            Lsn lsn = data.ReadStructure<Lsn>(36);
            SetFileStreamGuids(fd.RowsetGuid, fd.ColumnGuid, lsn, pageReader);
            return;
        }
      }
      else
      {
        // In a text page record the record type byte sits at offset 12.
        switch ((BlobType)data[12])
        {
          case BlobType.Internal:
            childLobPointers = new MdfLobPointer[data.ReadInt16(16)];
            for (int i = 0, position = 20; i < childLobPointers.Length; i++)
            {
              // Internal node entries are 16 bytes from byte 20, with the row id at +8, and their
              // offsets are counted from this node's StartOffset.
              offset = StartOffset + data.ReadInt32(position);
              childLobPointers[i] = new MdfLobPointer(offset, MdfRowId.FromByteData(data, position + 8));

              position += 16;
            }
            break;
          case BlobType.LargeRoot1:
          case BlobType.LargeRoot2:
            childLobPointers = new MdfLobPointer[data.ReadInt16(16)];
            for (int i = 0, position = 24; i < childLobPointers.Length; i++)
            {
              offset = data.ReadInt32(position);
              childLobPointers[i] = new MdfLobPointer(offset, MdfRowId.FromByteData(data, position + 4));

              position += 12;
            }
            break;
          case BlobType.SmallRoot:
            // A small root keeps its data inline from byte 20, with its length in the 16-bit word
            // at byte 14.
            SetValue(new ByteData(data, 20, data.ReadInt16(14)));
            break;
          case BlobType.Data:
            // A data record holds payload bytes from byte 14 to its end.
            SetValue(new ByteData(data, 14, data.Size - 14));
            break;
        }
      }

      // If nothing was set, for example an unknown type byte or an empty pointer list, the value
      // becomes empty; otherwise the length is the last child's end offset less this piece's
      // start.
      if (value == null)
      {
        if (childLobPointers == null || childLobPointers.Length == 0)
        {
          SetValue(new ByteData(new byte[0]));
        }
        else
          length = offset - startOffset;
      }
    }

    /// <summary>
    /// Called for file stream fields with the rowset and column GUIDs and the LSN read at byte 36;
    /// this base version always throws NotSupportedException.
    /// </summary>
    protected virtual void SetFileStreamGuids(Guid rowsetGuid, Guid columnGuid, Lsn createLsn, PageReader pageReader)
    {
      throw new NotSupportedException();
    }

    public virtual long Length
    {
      get { return length; }
    }

    private byte[] ReadValue(ByteData data)
    {
      return data.ReadBinary(0, data.Size);
    }

    /// <summary>
    /// dataOffset counts from the start of the whole value, so StartOffset is taken off to index
    /// this piece; the result is 0 once the offset is past the piece's end.
    /// </summary>
    private int CopyValue(int dataOffset, byte[] buffer, int bufferOffset, int length)
    {
      int offset = dataOffset - StartOffset;
      if (offset >= value.Length)
        return 0;

      int num = Math.Min(value.Length - offset, length);
      if (num <= 0)
        return 0;

      try
      {
        Array.Copy(value, offset, buffer, bufferOffset, num);
      }
      catch (ArgumentException e)
      {
        // The message is rebuilt with both array lengths and indexes to help trace bad offsets
        // read from the data.
        throw new ArgumentException(
          string.Format("{0}\r\nsource.Length={1}; sourceIndex={2}; destination.Length={3}; destinationIndex={4}; length={5}",
                        e.Message, value.Length, offset, buffer.Length, bufferOffset, num));
      }

      return num;
    }

    /// <summary>
    /// Copies up to length bytes from dataOffset and returns the count. Each child's Offset is the
    /// end of its range, so children that end at or before dataOffset are skipped and their end
    /// becomes the start of the next child. With ends 8000 and 16000 and a read from 9000, the
    /// first child is skipped and the second is opened with start 8000, copying from its byte 1000.
    /// After each child the position moves on, and the loop stops once length is used up.
    /// </summary>
    protected int GetValue(int dataOffset, byte[] buffer, int bufferOffset, int length)
    {
      if (value != null)
        return CopyValue(dataOffset, buffer, bufferOffset, length);

      int offset = StartOffset;
      int valueLength = 0;
      for (int idx = 0; idx < childLobPointers.Length; idx++)
      {
        MdfLobPointer lobPointer = childLobPointers[idx];
        if (lobPointer.Offset <= dataOffset)
        {
          offset = lobPointer.Offset;
          continue;
        }

        int valueLengthLocal =
          GetLobValue(pageReader, GetData(lobPointer), offset).GetValue(dataOffset, buffer, bufferOffset, length);

        valueLength += valueLengthLocal;
        bufferOffset += valueLengthLocal;
        dataOffset += valueLengthLocal;
        length -= valueLengthLocal;

        if (length <= 0)
          break;

        offset = lobPointer.Offset;
      }

      return valueLength;
    }

    /// <summary>
    /// Only TextMix and TextTree pages may hold these records, and any other page type throws
    /// MdfStructureException; the record size is the 16-bit word 2 bytes into the slot.
    /// </summary>
    private ByteData GetData(MdfLobPointer lobPointer)
    {
      MdfPage page = pageReader.GetPage(lobPointer.RowId.PageId);
      if (page.PageType != MdfPageType.TextMix && page.PageType != MdfPageType.TextTree)
        throw new MdfStructureException("Lob pointer refers to non-blob page");

      int slotOffset = page.GetSlotOffset(lobPointer.RowId.RowIndex);
      int slotSize = page.PageData.ReadInt16(slotOffset + 2);
      var data = new ByteData(page.PageData, slotOffset, slotSize);
      return data;
    }

    public abstract object Value { get; }

    private void SetValue(ByteData data)
    {
      // Length follows the bytes actually copied, so it stays correct for inline and small root
      // data.
      length = data.Size;
      value = ReadValue(data);
    }
  }
}
