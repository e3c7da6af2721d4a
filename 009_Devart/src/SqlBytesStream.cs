/*
 * Stream adapter over a SqlBytes value that keeps its own position and passes storage work to
 * SqlBytes. Reads, writes and seeks move that position. Disposing drops the SqlBytes reference,
 * after which the checked members throw.
 */
using System;
using System.IO;
using Devart.Data.SqlServer.SqlTypes;

internal sealed class SqlBytesStream : Stream
{
	private long _position;
	private SqlBytes _buffer;

	internal SqlBytesStream(SqlBytes buffer)
	{
		_buffer = buffer;
		_position = 0;
	}

	/// <summary>
	/// Throws once Dispose has cleared the buffer reference.
	/// </summary>
	private void CheckDisposed(string method)
	{
		if (IsClosed)
			throw new ApplicationException("Stream closed");
	}

	protected override void Dispose(bool disposing)
	{
		try
		{
			_buffer = null;
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private bool IsClosed
	{
		get { return _buffer == null; }
	}

	public override void Flush()
	{
		if (_buffer.IsBufferOnlyMode)
			_buffer.stream.Flush();
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		CheckDisposed("Read");

		if (buffer == null)
			throw new ArgumentNullException("buffer");
		if (offset < 0 || offset > buffer.Length)
			throw new ArgumentOutOfRangeException("offset");
		if (count < 0 || count > buffer.Length - offset)
			throw new ArgumentOutOfRangeException("count");

		// Advances by the count SqlBytes reports, not the requested count, so a short read leaves
		// the position at the true end of the data.
		int recievedBytesCount = (int)_buffer.Read(_position, buffer, offset, count);
		_position += recievedBytesCount;
		return recievedBytesCount;
	}

	public override int ReadByte()
	{
		CheckDisposed("ReadByte");

		// At or past the end it returns -1, the Stream convention for no more data, and the
		// position does not move.
		if (_position >= _buffer.Length)
			return -1;

		byte value = _buffer[_position];
		_position++;
		return value;
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		CheckDisposed("Seek");

		long pos = 0;

		// No origin may land outside 0 to Length. With Length 10, Seek(-3, End) gives 7, while
		// Seek(-6, Current) from position 4 gives -2 and throws.
		switch (origin)
		{
			case SeekOrigin.Begin:
				{
					if (offset < 0 || offset > _buffer.Length)
						throw new ArgumentOutOfRangeException("offset");

					_position = offset;

					break;
				}
			case SeekOrigin.Current:
				{
					pos = _position + offset;
					if (pos < 0 || pos > _buffer.Length)
						throw new ArgumentOutOfRangeException("offset");

					_position = pos;

					break;
				}
			case SeekOrigin.End:
				{
					pos = _buffer.Length + offset;
					if (pos < 0 || pos > _buffer.Length)
						throw new ArgumentOutOfRangeException("offset");

					_position = pos;

					break;
				}
			default:
				throw new ApplicationException("Invalid Seek Origin: offset");
		}

		return _position;
	}

	public override void SetLength(long value)
	{
		CheckDisposed("SetLength");
		_buffer.SetLength(value);
		// Clamps the position so it never exceeds the new length: a position of 8 becomes 5 after
		// SetLength(5).
		if (_position > value)
			_position = value;
	}

	public override void Write(byte[] buffer, int offset, int count)
	{
		CheckDisposed("Write");

		if (buffer == null)
			throw new ArgumentNullException("buffer");
		if (offset < 0 || offset > buffer.Length)
			throw new ArgumentOutOfRangeException("offset");
		if (count < 0 || count > buffer.Length - offset)
			throw new ArgumentOutOfRangeException("count");

		_buffer.Write(_position, buffer, offset, count);
		// Moves past all count bytes so the next write continues right after them.
		_position += count;
	}

	public override void WriteByte(byte value)
	{
		CheckDisposed("WriteByte");
		_buffer[_position] = value;
		_position++;
	}

	public override bool CanRead
	{
		get { return _buffer != null && !_buffer.IsNull; }
	}

	public override bool CanSeek
	{
		get { return _buffer != null; }
	}

	public override bool CanWrite
	{
		get
		{
			if (_buffer == null)
				return false;

			// A null SqlBytes can still be written to when it has a backing array.
			return !_buffer.IsNull || _buffer.rgbBuf != null;
		}
	}

	public override long Length
	{
		get
		{
			CheckDisposed("get_Length");
			return _buffer.Length;
		}
	}

	public override long Position
	{
		get
		{
			CheckDisposed("get_Position");
			return _position;
		}
		set
		{
			CheckDisposed("set_Position");

			// This is the same 0 to Length range as Seek: the position may equal Length but not go
			// past it.
			if (value < 0 || value > _buffer.Length)
				throw new ArgumentOutOfRangeException("value");

			_position = value;
		}
	}
}
