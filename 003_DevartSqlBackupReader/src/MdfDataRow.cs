/*
 * Decodes one record of a data page and turns its columns into values on request. The constructor
 * finds the slot, leaves values null (HasValues false) for records that are not primary or
 * forwarded records or that have bit 0 of the second byte set, and otherwise reads the fixed data
 * size, column count, null bitmap and variable column end offsets. Value and SpecificValue look up
 * the column's entry in TableAllocationUnit, build a FieldByteData through GetFieldData and let
 * the column's SqlTypeParser decode it, caching the result. Sparse columns are found through a map
 * built when first needed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Marks a variable-length field by its offset from the record start and its length; IsInRowData
  /// is false when the high bit of the stored end offset was set.
  /// </summary>
  internal class VarColumnPos
  {
    int offset;
    public int Offset
    {
      get { return offset; }
    }

    int length;
    public int Length
    {
      get { return length; }
    }

    bool isInRowData;
    public bool IsInRowData
    {
      get { return isInRowData; }
    }

    public VarColumnPos(int offset, int length, bool isInRowData)
    {
      this.offset = offset;
      this.length = length;
      this.isInRowData = isInRowData;
    }
  }

  internal class MdfDataRow
  {
    private readonly MdfPage page;
    private readonly int offset;
    private readonly MdfRowId rowId;
    private readonly int nullBitmapOffset;
    private readonly int fixedDataLength;
    private readonly VarColumnPos[] varLenColumnRanges;
    private readonly List<MdfColumn> columns;
    private readonly int columnCount;
    private readonly TableAllocationUnit allocationUnit;
    private Dictionary<int, VarColumnPos> sparseColumnRanges;

    private object[] values;
    private object[] specificValues;

    private object syncRoot;

    private ByteData rowData;

    /// <summary>
    /// Wraps an ArgumentException from a type parser, adding the allocation unit id and column name
    /// to Message and passing the other properties through to the inner exception.
    /// </summary>
    private class ParserException : ArgumentException
    {
      private readonly string message;

      public ParserException(long allocationUnitId, string columnName, ArgumentException innerException)
        : base(string.Empty, innerException)
      {
        this.message = string.Format("{0}\r\nAllocationUnit={1}; ColumnName={2}", innerException.Message,
                                     allocationUnitId, columnName);
      }

      public override string HelpLink
      {
        get { return InnerException.HelpLink; }
      }

      public override string Message
      {
        get { return this.message; }
      }

      public override string ParamName
      {
        get { return ((ArgumentException) InnerException).ParamName; }
      }

      public override string Source
      {
        get { return InnerException.Source; }
        set { InnerException.Source = value; }
      }

      public override string StackTrace
      {
        get { return InnerException.StackTrace; }
      }
    }

    private enum MdfRecordType
    {
      PrimaryRecord = 0,
      ForwardedRecord = 1,
      ForwardingRecord = 2,
      IndexRecord = 3,
      BlobFragment = 4,
      GhostIndexRecord = 5,
      GhostDataRecord = 6,
      GhostVersionRecord = 7
    }

    public MdfDataRow(List<MdfColumn> columns, TableAllocationUnit allocationUnit, MdfRowId rowId, PageReader reader)
    {
      if (columns == null)
        throw new ArgumentNullException("columns");

      this.rowId = rowId;
      this.columns = columns;
      this.reader = reader;
      this.allocationUnit = allocationUnit;

      page = reader.GetPage(rowId.PageId);
      offset = page.GetSlotOffset(rowId.RowIndex);
      byte bt1 = page.PageData[offset];
      // The record type is stored in bits 1 to 3 of the first status byte.
      MdfRecordType type = (MdfRecordType) ((bt1 >> 1) & 0x7);
      byte bt2 = page.PageData[offset + 1];

      // For skipped records every field keeps its default value and values stays null, so callers
      // must check HasValues before reading values.
      if ((type != MdfRecordType.PrimaryRecord && type != MdfRecordType.ForwardedRecord) ||
          (bt2 & 1) != 0)
        return;

      // The word at +2 is the end of the fixed data counted from the record start; fixedDataLength
      // leaves out the 4-byte header, and the column count word follows.
      int slotEnd = offset + page.PageData.ReadWord(offset + 2);
      fixedDataLength = slotEnd - offset - 4;
      columnCount = page.PageData.ReadWord(slotEnd);
      slotEnd += 2;

      if ((bt1 & 16) == 0)
      {
        nullBitmapOffset = -1;
      }
      else
      {
        nullBitmapOffset = slotEnd;
        // The null bitmap has one bit per column, rounded up, so 10 columns take 2 bytes.
        slotEnd += (columnCount + 7) / 8;
      }

      // Status bit 32 marks a variable-length section: a count word, then one end-offset word per
      // column.
      if ((bt1 & 32) != 0)
      {
        varLenColumnRanges = new VarColumnPos[page.PageData.ReadWord(slotEnd)];
        slotEnd += 2;
        // Offsets are counted from the record start; the first variable column begins just after
        // the end-offset array, for example at 24 when the count ends at 20 and there are two
        // columns.
        int dataOffset = slotEnd + varLenColumnRanges.Length * 2 - offset;
        for (int i = 0; i < varLenColumnRanges.Length; i++)
        {
          int end = page.PageData.ReadWord(slotEnd);
          // The high bit marks data that is not inside the row; the lower 15 bits are the column's
          // end offset.
          bool isInRowData = (end & 0x8000) == 0;
          end = end & 0x7FFF;
          int length = end - dataOffset;

          varLenColumnRanges[i] = new VarColumnPos(dataOffset, length, isInRowData);

          dataOffset += length;
          slotEnd += 2;
        }

        slotEnd = dataOffset + offset;
      }

      // rowData runs from the record start to the end of the last variable column, or to the end
      // of the bitmap when there is no variable section.
      rowData = new ByteData(page.PageData, offset, slotEnd - offset);
      values = new object[columns.Count];
      specificValues = new object[columns.Count];
    }

    public MdfPage Page
    {
      get { return page; }
    }

    public object this[int index]
    {
      get { return Value(index); }
    }

    public object this[string name]
    {
      get
      {
        try
        {
          // An unknown name gives index -1, which makes the array access throw
          // IndexOutOfRangeException, turned here into ArgumentException.
          return Value(columns.FindIndex((c) => c.Name == name));
        }
        catch (IndexOutOfRangeException)
        {
          throw new ArgumentException("Invalid column name value");
        }
      }
    }

    public bool HasValues
    {
      get { return values != null; }
    }

    public object Value(int index)
    {
      // A null slot means not yet decoded; a null result is stored as DBNull so it is not decoded
      // again.
      if (values[index] == null)
      {
        MdfColumn column = columns[index];
        values[index] = GetValue(GetFieldData(column), column) ?? DBNull.Value;
      }
      return values[index];
    }

    public object SpecificValue(int index)
    {
      if (specificValues[index] == null)
      {
        MdfColumn column = columns[index];
        specificValues[index] = GetSpecificValue(GetFieldData(column), column) ?? DBNull.Value;
      }
      return specificValues[index];
    }

    public int Count
    {
      get { return values.Length; }
    }

    public MdfRowId RowId
    {
      get { return rowId; }
    }

    public bool IsNull(int index)
    {
      MdfColumn column = columns[index];
      MdfColumnAllocation columnAllocation;
      // A column with no allocation entry counts as null, and the DBNull is cached.
      bool result = !allocationUnit.TryGetValue(column.Colid, out columnAllocation)
        || IsNullColumn(columnAllocation);
      if (result)
        values[index] = DBNull.Value;
      return result;
    }

    private Dictionary<int, VarColumnPos> SparseColumnRanges
    {
      get
      {
        // Only the first variable column that is flagged as not in the row and starts with the
        // word 5 is parsed. Its layout is a count at byte 2, column ids from byte 4, then end
        // offsets, then data, so a count of 2 puts ids at 4 to 7, ends at 8 to 11 and data from
        // 12. Offsets are moved to be relative to the row, and a repeated column id makes
        // Dictionary.Add throw.
        if (sparseColumnRanges == null)
        {
          sparseColumnRanges = new Dictionary<int, VarColumnPos>();
          if (varLenColumnRanges != null)
            foreach (VarColumnPos varColumnRange in varLenColumnRanges)
              if (!varColumnRange.IsInRowData && rowData.ReadWord(varColumnRange.Offset) == 5)
              {
                ByteData varcol = new ByteData(rowData, varColumnRange.Offset, varColumnRange.Length);
                int count = varcol.ReadWord(2);
                int cidPos = 4;
                int endPos = cidPos + count * 2;
                int dataOffset = endPos + count * 2;
                for (int i = 0; i < count; i++)
                {
                  int end = varcol.ReadWord(endPos + i * 2);
                  bool isInRowData = (end & 0x8000) == 0;
                  end &= 0x7FFF;
                  sparseColumnRanges.Add(
                    varcol.ReadWord(cidPos + i * 2), new VarColumnPos(
                      varColumnRange.Offset + dataOffset, end - dataOffset, isInRowData));
                  dataOffset = end;
                }
                break;
              }
        }

        return sparseColumnRanges;
      }
    }

    /// <summary>
    /// Offset 0 means a sparse column, which is null when it is not in the sparse map. A column id
    /// above the stored count whose offset is past the fixed data is null. No null bit or no bitmap
    /// means not null. NullBit 10 tests bit 1 of bitmap byte 1, and a bit past the bitmap counts as
    /// null.
    /// </summary>
    private bool IsNullColumn(MdfColumnAllocation columnAllocation)
    {
      if (columnAllocation.Offset == 0)
        return !SparseColumnRanges.ContainsKey(columnAllocation.Colid);

      if (columnAllocation.Colid > columnCount && columnAllocation.Offset >= fixedDataLength + 4)
        return true;

      int nullOffset = columnAllocation.NullBit;
      if (nullOffset < 1 || nullBitmapOffset < 0)
        return false;
      nullOffset--;

      int bitmapSize = (columnCount + 7) >> 3;
      int byteOffset = nullOffset >> 3;
      if (byteOffset >= bitmapSize)
        return true;
      return (Page.PageData[nullBitmapOffset + byteOffset] & (1 << (nullOffset & 7))) != 0;
    }

    /// <summary>
    /// Returns null for null columns. A positive offset is a fixed field of column.Length bytes,
    /// and a negative offset n is variable column -n-1. When that index is missing, an empty field
    /// is returned.
    /// </summary>
    private FieldByteData GetFieldData(MdfColumn column)
    {
      MdfColumnAllocation columnAllocation;
      if (!allocationUnit.TryGetValue(column.Colid, out columnAllocation) ||
          IsNullColumn(columnAllocation))
        return null;

      int columnOffset = columnAllocation.Offset;

      if (columnOffset == 0)
        return new FieldByteData(rowData, SparseColumnRanges[column.Colid], 0, allocationUnit.RowsetGuid, columnAllocation.ColGuid);

      if (columnOffset > 0)
        return new FieldByteData(rowData, columnOffset, column.Length, columnAllocation.BitPos, allocationUnit.RowsetGuid, columnAllocation.ColGuid);

      if (varLenColumnRanges != null)
      {
        int idx = -columnOffset - 1;
        if (idx < varLenColumnRanges.Length)
        {
          VarColumnPos varColumnInfo = varLenColumnRanges[idx];
          return new FieldByteData(rowData, varColumnInfo, columnAllocation.BitPos, allocationUnit.RowsetGuid, columnAllocation.ColGuid);
        }
      }

      return new FieldByteData(rowData, 0, 0, 0);
    }

    private object GetValue(FieldByteData fieldData, MdfColumn column)
    {
      if (fieldData == null)
        return null;
      try
      {
        // Data stored outside the row needs the page reader so the parser can follow pointers into
        // other pages.
        if (fieldData.IsInRowData)
          return column.TypeParser.GetValue(fieldData, column);
        else
          return column.TypeParser.GetValue(fieldData, column, reader);
      }
      catch (ArgumentException e)
      {
        throw new ParserException(allocationUnit.AllocationUnitId, column.Name, e);
      }
    }

    private object GetSpecificValue(FieldByteData fieldData, MdfColumn column)
    {
      // Unlike GetValue, a null field is passed on to the parser here, and parser exceptions are
      // not wrapped.
      if (fieldData == null || fieldData.IsInRowData)
        return column.TypeParser.GetSpecificValue(fieldData, column);
      else
        return column.TypeParser.GetSpecificValue(fieldData, column, reader);
    }

    public object SyncRoot
    {
      get
      {
        // CompareExchange makes threads that race on first access all get the same lock object.
        if (syncRoot == null)
          Interlocked.CompareExchange(ref syncRoot, new object(), null);
        return syncRoot;
      }
    }

    private PageReader reader;
  }
}
