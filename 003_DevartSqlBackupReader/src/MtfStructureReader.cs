using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// Reads tape-format structures from a backup stream. BasePosition is the start of the structure
  /// being read (setting it seeks there); variable-length fields are addressed from it.
  /// </summary>
  internal class MtfReader
  {
    private readonly Stream stream;
    private long basePosition;

    public MtfReader(Stream stream)
    {
      if (stream == null)
        throw new ArgumentNullException("stream");
      this.stream = stream;
      basePosition = stream.Position;
    }

    public long BasePosition
    {
      get { return basePosition; }
      set
      {
        basePosition = value;
        stream.Position = value;
      }
    }

    public long Position
    {
      get { return stream.Position; }
    }

    public byte[] ReadBytes(int count)
    {
      byte[] buffer = new byte[count];
      int read = 0;
      while (read < count)
      {
        int n = stream.Read(buffer, read, count - read);
        if (n <= 0)
          throw new EndOfStreamException();
        read += n;
      }
      return buffer;
    }

    /// <summary>
    /// Reads a structure at the current position and moves past it.
    /// </summary>
    public void ReadStructure<T>(out T value) where T : struct
    {
      value = ByteData.ToStructure<T>(ReadBytes(Marshal.SizeOf(typeof(T))), 0);
    }

    /// <summary>
    /// Reads the structure that follows the given header of the structure at BasePosition.
    /// </summary>
    public void ReadStructure<THeader, T>(THeader header, out T value) where THeader : struct where T : struct
    {
      stream.Position = basePosition + Marshal.SizeOf(typeof(THeader));
      ReadStructure(out value);
    }

    /// <summary>
    /// Reads a UTF-16 string addressed from BasePosition; the current position is kept.
    /// </summary>
    public string ReadString(MtfTapeAddress address)
    {
      if (address.size == 0)
        return string.Empty;
      long position = stream.Position;
      stream.Position = basePosition + address.offset;
      byte[] bytes = ReadBytes(address.size);
      stream.Position = position;
      return Encoding.Unicode.GetString(bytes).TrimEnd('\0');
    }
  }
}
