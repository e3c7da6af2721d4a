/*
 * Encodes four-character block, stream and SQL header tags as uint values and decodes them back,
 * so tags read from a backup file can be compared as integers.
 */
using System;
using System.Text;

namespace Devart.SqlBackupReader
{
  internal static class MtfDescriptorTypes
  {
    public static readonly uint TAPE = FromString("TAPE");
    public static readonly uint SSET = FromString("SSET");
    public static readonly uint SFMB = FromString("SFMB");
    public static readonly uint MSDA = FromString("MSDA");
    public static readonly uint MSLS = FromString("MSLS");
    public static readonly uint MSCI = FromString("MSCI");
    public static readonly uint PH6S = FromString("PH6S");

    /// <summary>
    /// Walks from the last character to the first and multiplies by 256 at each step, so the first
    /// character lands in the lowest byte. For "ABCD" the result is 'A' + 256*('B' + 256*('C' +
    /// 256*'D')), the value those four ASCII bytes give when read as a little-endian uint. Any
    /// length other than four throws InvalidOperationException.
    /// </summary>
    internal static uint FromString(string s)
    {
      if (s.Length != 4)
      {
        throw new InvalidOperationException();
      }
      uint result = 0;
      for (int i = 3; i >= 0; i--)
      {
        result *= 256;
        result += s[i];
      }
      return result;
    }

    /// <summary>
    /// Takes the lowest byte first, which reverses FromString, so
    /// ConvertToString(FromString("TAPE")) is "TAPE".
    /// </summary>
    internal static string ConvertToString(uint descriptorType)
    {
      StringBuilder s = new StringBuilder(4);
      for (int i = 0; i < 4; i++)
      {
        s.Append((char)(descriptorType & 0xFF));
        descriptorType >>= 8;
      }
      return s.ToString();
    }
  }

  internal class MtfStreamDataTypes
  {
    public static readonly uint SPAD = FromString("SPAD");
    public static readonly uint RAID = FromString("RAID");
    public static readonly uint MQCI = FromString("MQCI");
    public static readonly uint MQDA = FromString("MQDA");

    private static uint FromString(string s)
    {
      return MtfDescriptorTypes.FromString(s);
    }
  }

  internal class MtfSqlHeaderTypes
  {
    public static readonly uint SCIN = FromString("SCIN");
    public static readonly uint SFGI = FromString("SFGI");
    public static readonly uint SFIN = FromString("SFIN");

    private static uint FromString(string s)
    {
      return MtfDescriptorTypes.FromString(s);
    }
  }
}
