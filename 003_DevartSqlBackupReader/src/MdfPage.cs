/*
 * Wraps one 8192-byte page, reads its header at construction, and turns slot numbers into byte
 * offsets within the page.
 */
namespace Devart.SqlBackupReader
{
  internal class MdfPage
  {
    public const short PageSize = 8192;
    private ByteData pageData;

    public readonly MdfPageHeader PageHeader;

    public MdfPage(byte[] pageDataBuf)
    {
      if (pageDataBuf.Length != 8192)
        throw new System.ArgumentException("Invalid argument length.", "pageData");

      pageData = new ByteData(pageDataBuf);
      pageData.ReadStructure(0, out PageHeader);   

      // With flag bit 256 set, the low two bits of the last byte of each 512-byte sector from the
      // second sector on are restored from tornBits, two bits per sector, writing into the
      // caller's buffer.
      if ((PageHeader.flagBits & 256) != 0)
      {
        uint num = PageHeader.tornBits;
        for (int index = 1023; index < 8192; index += 512)
        {
          num >>= 2;
          pageDataBuf[index] = (byte)((int)pageDataBuf[index] & 252 | (int)num & 3);
        }
      }
    }

    public MdfPageAddress PageAddress
    {
      get { return PageHeader.pageId; }
    }

    public MdfPageType PageType
    {
      get { return PageHeader.type; }
    }

    public ByteData PageData
    {
      get { return pageData; }
    }

    /// <summary>
    /// The slot array grows backward from the page end with 2 bytes per slot, so slot 0 is read at
    /// 8190 and slot 1 at 8188; slot numbers at or above slotCnt give -1.
    /// </summary>
    public int GetSlotOffset(int rowNo)
    {
      if (rowNo < PageHeader.slotCnt)
        return (int)PageData.ReadWord(8192 - (rowNo + 1) * 2);
      return -1;
    }
  }
}
