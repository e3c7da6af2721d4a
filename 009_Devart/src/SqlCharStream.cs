/*
 * Defines an abstract character stream that also implements INullable, with byte-stream-style
 * members for reading, writing, seeking and length. It also provides a shared null implementation.
 * Single-character helpers are built on the array-based Read and Write. Close and
 * IDisposable.Dispose both go through DisposeCore(true), which subclasses override to free
 * resources.
 */
using System;
using System.Data.SqlTypes;
using System.IO;

internal abstract class SqlCharStream : INullable, IDisposable
{
    #region Constructors

    protected SqlCharStream()
    {
    }

    /// <summary>
    /// Each access creates a new null stream instance; its IsNull is true and every data operation
    /// throws.
    /// </summary>
    public static SqlCharStream Null
    {
        get
        {
            return new NullCharStream();
        }
    }

    #endregion
    #region Properties

    public abstract bool IsNull
    {
        get;
    }

    public abstract bool CanRead
    {
        get;
    }

    public abstract bool CanSeek
    {
        get;
    }

    public abstract bool CanWrite
    {
        get;
    }

    public abstract long GetLength();

    public abstract long GetPosition();

    public abstract void SetPosition(long value);

    #endregion

    #region Public methods

    public abstract void Flush();

    public abstract int Read(char[] dst, int dstOffset, int count);

    public abstract long Seek(long offset, SeekOrigin origin);

    public abstract void SetLength(long value);

    public abstract void Write(char[] src, int srcOffset, int count);

    /// <summary>
    /// Close and Dispose do the same thing, so a subclass needs to override only DisposeCore.
    /// </summary>
    public virtual void Close()
    {
        DisposeCore(true);
    }

    /// <summary>
    /// Does nothing by default.
    /// </summary>
    protected virtual void DisposeCore(bool disposing)
    {
    }

    void IDisposable.Dispose()
    {
        DisposeCore(true);
    }

    /// <summary>
    /// Returns the character as an int, or -1 when Read reports zero characters, so -1 marks the
    /// end the same way TextReader.Read does; each call allocates a one-element buffer.
    /// </summary>
    public virtual int ReadChar()
    {
        char[] buf = new char[1];
        if(Read(buf, 0, 1) == 0)
            return -1;
        return buf[0];
    }

    public virtual void WriteChar(char ch)
    {
        char[] chs = new char[]{ch};
        Write(chs, 0, 1);
    }

    #endregion
    #region Internal implementations

    /// <summary>
    /// Represents a null value: Close does nothing, so closing or disposing a null stream is
    /// harmless, while flushing, reading, writing, seeking, length and position all throw
    /// ApplicationException.
    /// </summary>
    private class NullCharStream : SqlCharStream
    {
        internal NullCharStream()
        {
        }

        public override void Close()
        {
        }

        public override void Flush()
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override int Read(char[] dst, int dstOffset, int count)
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override void SetLength(long value)
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override void Write(char[] src, int srcOffset, int count)
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override bool IsNull
        {
            get
            {
                return true;
            }
        }

        public override long GetLength()
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override long GetPosition()
        {
            throw new ApplicationException("SqlNullValueException");
        }

        public override void SetPosition(long value)
        {
            throw new ApplicationException("SqlNullValueException");
        }
    }

    #endregion
}
