/*
 * Holds where a column sits in a row: its offset, null bit, bit position and column GUID, with
 * offset, null bit and bit position cut to 16 bits.
 */
using System;

namespace Devart.SqlBackupReader
{
  internal class MdfColumnAllocation
  {
    private readonly int colid;
    private readonly int offset;
    private readonly int nullbit;
    private readonly int bitpos;
    private readonly Guid colGuid;

    public MdfColumnAllocation(int colid, int offset, int nullbit, int bitpos, Guid colGuid)
    {
      // The offset is a signed 16-bit value, so 65535 becomes -1, which MdfDataRow reads as
      // variable column 0. Positive offsets are fixed positions, and 0 marks a sparse column.
      offset &= 65535;
      if (offset >= 32768)
        offset -= 65536;
      this.colid = colid;
      this.offset = offset;
      this.nullbit = nullbit & 65535;
      this.bitpos = bitpos & 65535;
      this.colGuid = colGuid;
    }

    public int Colid
    {
      get { return colid; }
    }

    public int Offset
    {
      get { return offset; }
    }

    public int NullBit
    {
      get { return nullbit; }
    }

    public int BitPos
    {
      get { return bitpos; }
    }

    public Guid ColGuid
    {
      get { return colGuid; }
    }
  }
}
