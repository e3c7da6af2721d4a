/*
 * Wraps provider values of the server's column types in nullable objects that each know their
 * SqlType. SqlDirectObject defines the contract (null test, plain value, parameter value, Assign),
 * and ConvertFromDataType turns Assign's conversion failures into a null result. SqlTypedValue
 * keeps one readonly boxed value, where null means SQL NULL, and routes Assign through each
 * subclass's Create, which converts input with the invariant culture. Each concrete type has a
 * shared Null instance made by its private constructor. SqlBytes also keeps its own growable
 * buffer and logical length, which Read, Write, SetLength and the indexer change in place.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Devart.Data.SqlServer.SqlTypes
{
  /// <summary>
  /// Provider value that may be null (INullable) and knows its SqlType.
  /// </summary>
  public abstract class SqlDirectObject : System.Data.SqlTypes.INullable
  {
    public abstract bool IsNull { get; }

    public abstract SqlType SqlDataType { get; }

    public SqlType GetNativeType()
    {
      return SqlDataType;
    }

    /// <summary>
    /// The plain CLR value.
    /// </summary>
    public abstract object GetValue();

    /// <summary>
    /// The value as sent for a parameter of the given type.
    /// </summary>
    public virtual object GetValue(SqlType sqlType)
    {
      // The requested type is not used here; a null value is sent as DBNull.Value, anything else
      // as GetValue() returns it.
      return IsNull ? (object)DBNull.Value : GetValue();
    }

    /// <summary>
    /// A new value of this type made from the given value.
    /// </summary>
    public abstract SqlDirectObject Assign(object value);

    /// <summary>
    /// Converts text or a value of the CLR type into this type; null when it cannot.
    /// </summary>
    public virtual SqlDirectObject ConvertFromDataType(object value)
    {
      // Only these three exception types become a null result: SqlInt32 given "abc"
      // (FormatException), SqlByte given 300 (OverflowException) or SqlGuid given an int
      // (InvalidCastException). Any other exception from Assign propagates to the caller.
      try
      {
        return Assign(value);
      }
      catch (FormatException)
      {
        return null;
      }
      catch (InvalidCastException)
      {
        return null;
      }
      catch (OverflowException)
      {
        return null;
      }
    }
  }

  public abstract class SqlTypedValue : SqlDirectObject
  {
    /// <summary>
    /// Boxed value as passed to the constructor; null stands for SQL NULL, and the instance never
    /// changes it.
    /// </summary>
    private readonly object value;
    private readonly SqlType type;

    protected SqlTypedValue(object value, SqlType type)
    {
      this.value = value;
      this.type = type;
    }

    public object Value
    {
      get
      {
        // Reading Value of a null instance throws instead of returning null; GetValue returns
        // DBNull.Value for the same case.
        if (value == null)
          throw new System.Data.SqlTypes.SqlNullValueException();
        return value;
      }
    }

    public SqlType Type
    {
      get { return type; }
    }

    public override SqlType SqlDataType
    {
      get { return type; }
    }

    public override bool IsNull
    {
      get { return value == null; }
    }

    public override object GetValue()
    {
      return IsNull ? DBNull.Value : value;
    }

    public override SqlDirectObject Assign(object value)
    {
      // Both null and DBNull map to the subclass's Null instance through Create(null).
      if (value == null || value is DBNull)
        return Create(null);
      // Another wrapped value is unwrapped to its raw value first, so a SqlInt16 assigned to a
      // SqlInt32 goes through Convert.ToInt32, and a null one again yields the Null instance.
      SqlTypedValue typed = value as SqlTypedValue;
      if (typed != null)
        return typed.IsNull ? Create(null) : Create(typed.value);
      return Create(value);
    }

    /// <summary>
    /// Returns the subclass's Null instance for null and otherwise converts v to its CLR type,
    /// throwing when it cannot.
    /// </summary>
    internal abstract SqlDirectObject Create(object v);

    public override string ToString()
    {
      // A null prints as the text Null; other values are formatted with the current culture, while
      // Create converts with the invariant one.
      return IsNull ? "Null" : Convert.ToString(value, CultureInfo.CurrentCulture);
    }

    public override bool Equals(object obj)
    {
      SqlTypedValue other = obj as SqlTypedValue;
      // Equal only for the same runtime type and equal raw values, so a SqlMoney and a SqlDecimal
      // holding 5 differ, and any two nulls of one type match. Array values compare as references
      // through object.Equals.
      return other != null && other.GetType() == GetType() && Equals(other.value, value);
    }

    public override int GetHashCode()
    {
      // Nulls hash to 0, matching the rule that all nulls of one type are equal.
      return value == null ? 0 : value.GetHashCode();
    }
  }

  public sealed class SqlBinary : SqlTypedValue
  {
    /// <summary>
    /// Shared NULL instance; Create returns this object rather than a new one, so it can be
    /// compared by reference.
    /// </summary>
    public static readonly SqlBinary Null = new SqlBinary();

    private SqlBinary() : base(null, SqlType.VarBinary)
    {
    }

    public SqlBinary(byte[] value) : base(value, SqlType.VarBinary)
    {
    }

    public new byte[] Value
    {
      get { return (byte[])base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Only a byte[] is accepted, and the array is stored as given rather than copied; other
      // input throws InvalidCastException.
      return v == null ? Null : new SqlBinary((byte[])v);
    }
  }

  public sealed class SqlBoolean : SqlTypedValue
  {
    public static readonly SqlBoolean Null = new SqlBoolean();

    private SqlBoolean() : base(null, SqlType.Bit)
    {
    }

    public SqlBoolean(bool value) : base(value, SqlType.Bit)
    {
    }

    public new bool Value
    {
      get { return (bool)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Convert.ToBoolean accepts bools, numbers (non-zero is true) and the strings True or False
      // in any case; the text "1" fails with FormatException.
      return v == null ? Null : new SqlBoolean(Convert.ToBoolean(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlByte : SqlTypedValue
  {
    public static readonly SqlByte Null = new SqlByte();

    private SqlByte() : base(null, SqlType.TinyInt)
    {
    }

    public SqlByte(byte value) : base(value, SqlType.TinyInt)
    {
    }

    public new byte Value
    {
      get { return (byte)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Numbers outside 0 to 255 throw OverflowException.
      return v == null ? Null : new SqlByte(Convert.ToByte(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlDateTime : SqlTypedValue
  {
    public static readonly SqlDateTime Null = new SqlDateTime();

    private SqlDateTime() : base(null, SqlType.DateTime)
    {
    }

    public SqlDateTime(DateTime value) : base(value, SqlType.DateTime)
    {
    }

    public new DateTime Value
    {
      get { return (DateTime)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Strings are parsed with invariant-culture formats, so the result does not depend on the
      // current culture.
      return v == null ? Null : new SqlDateTime(Convert.ToDateTime(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlDecimal : SqlTypedValue
  {
    public static readonly SqlDecimal Null = new SqlDecimal();

    private SqlDecimal() : base(null, SqlType.Decimal)
    {
    }

    public SqlDecimal(decimal value) : base(value, SqlType.Decimal)
    {
    }

    public new decimal Value
    {
      get { return (decimal)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlDecimal(Convert.ToDecimal(v, CultureInfo.InvariantCulture));
    }

    public byte Scale
    {
      // decimal.GetBits keeps the scale in bits 16 to 23 of its fourth int; for 123.45m the result
      // is 2.
      get { return (byte)((decimal.GetBits(Value)[3] >> 16) & 0xFF); }
    }

    /// <summary>
    /// Number of digits of the value, at least its scale and at least 1.
    /// </summary>
    public byte Precision
    {
      get
      {
        // Counts the digits of the unscaled integer without its sign: 123.45m gives 12345, so 5;
        // 0.001m gives 1 digit but scale 3, so 3; zero gives 1.
        int[] bits = decimal.GetBits(Value);
        decimal unscaled = new decimal(bits[0], bits[1], bits[2], false, 0);
        int digits = unscaled == 0 ? 1 : unscaled.ToString(CultureInfo.InvariantCulture).Length;
        return (byte)Math.Max(digits, Math.Max(1, (int)Scale));
      }
    }

    public static SqlDecimal Parse(string text, char decimalSeparator)
    {
      // A fresh NumberFormatInfo keeps its invariant defaults except the decimal separator.
      // NumberStyles.Number also allows surrounding whitespace, a sign and group separators, and
      // text it cannot read throws FormatException.
      NumberFormatInfo format = new NumberFormatInfo();
      format.NumberDecimalSeparator = decimalSeparator.ToString();
      return new SqlDecimal(decimal.Parse(text, NumberStyles.Number, format));
    }
  }

  public sealed class SqlDouble : SqlTypedValue
  {
    public static readonly SqlDouble Null = new SqlDouble();

    private SqlDouble() : base(null, SqlType.Float)
    {
    }

    public SqlDouble(double value) : base(value, SqlType.Float)
    {
    }

    public new double Value
    {
      get { return (double)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlDouble(Convert.ToDouble(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlGuid : SqlTypedValue
  {
    public static readonly SqlGuid Null = new SqlGuid();

    private SqlGuid() : base(null, SqlType.UniqueIdentifier)
    {
    }

    public SqlGuid(Guid value) : base(value, SqlType.UniqueIdentifier)
    {
    }

    public new Guid Value
    {
      get { return (Guid)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Text is parsed as a Guid; any other input that is not a boxed Guid fails the unboxing cast
      // with InvalidCastException.
      return v == null ? Null : new SqlGuid(v is string ? new Guid((string)v) : (Guid)v);
    }
  }

  public sealed class SqlInt16 : SqlTypedValue
  {
    public static readonly SqlInt16 Null = new SqlInt16();

    private SqlInt16() : base(null, SqlType.SmallInt)
    {
    }

    public SqlInt16(short value) : base(value, SqlType.SmallInt)
    {
    }

    public new short Value
    {
      get { return (short)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlInt16(Convert.ToInt16(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlInt32 : SqlTypedValue
  {
    public static readonly SqlInt32 Null = new SqlInt32();

    private SqlInt32() : base(null, SqlType.Int)
    {
    }

    public SqlInt32(int value) : base(value, SqlType.Int)
    {
    }

    public new int Value
    {
      get { return (int)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlInt32(Convert.ToInt32(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlInt64 : SqlTypedValue
  {
    public static readonly SqlInt64 Null = new SqlInt64();

    private SqlInt64() : base(null, SqlType.BigInt)
    {
    }

    public SqlInt64(long value) : base(value, SqlType.BigInt)
    {
    }

    public new long Value
    {
      get { return (long)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlInt64(Convert.ToInt64(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlMoney : SqlTypedValue
  {
    public static readonly SqlMoney Null = new SqlMoney();

    private SqlMoney() : base(null, SqlType.Money)
    {
    }

    public SqlMoney(decimal value) : base(value, SqlType.Money)
    {
    }

    public new decimal Value
    {
      get { return (decimal)base.Value; }
    }

    public decimal ToDecimal()
    {
      return Value;
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlMoney(Convert.ToDecimal(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlSingle : SqlTypedValue
  {
    public static readonly SqlSingle Null = new SqlSingle();

    private SqlSingle() : base(null, SqlType.Real)
    {
    }

    public SqlSingle(float value) : base(value, SqlType.Real)
    {
    }

    public new float Value
    {
      get { return (float)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlSingle(Convert.ToSingle(v, CultureInfo.InvariantCulture));
    }
  }

  public sealed class SqlString : SqlTypedValue
  {
    public static readonly SqlString Null = new SqlString();

    private SqlString() : base(null, SqlType.NVarChar)
    {
    }

    public SqlString(string value) : base(value, SqlType.NVarChar)
    {
    }

    public new string Value
    {
      get { return (string)base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // Any input becomes its invariant-culture text, so 1.5 becomes "1.5" in every culture. The
      // result carries the current culture's LCID.
      return v == null ? Null : new SqlString(Convert.ToString(v, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The constructor called through this(value) runs the field initializers first, so this body
    /// then replaces the default LCID.
    /// </summary>
    public SqlString(string value, int lcid) : this(value)
    {
      this.lcid = lcid;
    }

    /// <summary>
    /// Defaults to the LCID of the culture that is current when the instance is built.
    /// </summary>
    private readonly int lcid = CultureInfo.CurrentCulture.LCID;

    public int LCID
    {
      get { return lcid; }
    }
  }

  public sealed class SqlChars : SqlTypedValue
  {
    public static readonly SqlChars Null = new SqlChars();

    private SqlChars() : base(null, SqlType.NVarChar)
    {
    }

    public SqlChars(char[] value) : base(value, SqlType.NVarChar)
    {
    }

    public new char[] Value
    {
      get { return (char[])base.Value; }
    }

    internal override SqlDirectObject Create(object v)
    {
      // A string becomes a new char array; other input that is not a char[] throws
      // InvalidCastException.
      return v == null ? Null : new SqlChars(v is string ? ((string)v).ToCharArray() : (char[])v);
    }
  }

  public sealed class SqlXml : SqlTypedValue
  {
    public static readonly SqlXml Null = new SqlXml();

    private SqlXml() : base(null, SqlType.Xml)
    {
    }

    public SqlXml(string value) : base(value, SqlType.Xml)
    {
    }

    /// <summary>
    /// The reader's content is turned into a string once, here; CreateReader later reads from that
    /// string.
    /// </summary>
    public SqlXml(XmlReader reader) : base(ReadAll(reader), SqlType.Xml)
    {
    }

    private static string ReadAll(XmlReader reader)
    {
      StringBuilder sb = new StringBuilder();
      XmlWriterSettings settings = new XmlWriterSettings();
      // Fragment conformance lets the content have several top-level nodes, or none.
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      settings.OmitXmlDeclaration = true;
      using (XmlWriter writer = XmlWriter.Create(sb, settings))
      {
        // Moves from the initial state onto the first node. WriteNode writes the current node with
        // its subtree and leaves the reader after it, so the loop ends at EOF; a reader that is
        // already exhausted gives an empty string.
        reader.Read();
        while (!reader.EOF)
          writer.WriteNode(reader, true);
      }
      // Read after the using block, so the writer has been disposed and its buffered output is in
      // sb.
      return sb.ToString();
    }

    public new string Value
    {
      get { return (string)base.Value; }
    }

    public XmlReader CreateReader()
    {
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Fragment;
      // Value is read first, so the Null instance throws SqlNullValueException here.
      return XmlReader.Create(new StringReader(Value), settings);
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlXml(Convert.ToString(v, CultureInfo.InvariantCulture));
    }
  }

  /// <summary>
  /// Binary value kept in a buffer that SqlBytesStream reads and writes in place.
  /// </summary>
  public sealed class SqlBytes : SqlTypedValue
  {
    public static readonly SqlBytes Null = new SqlBytes();

    /// <summary>
    /// The buffer can be larger than length; only the first length bytes count as the value.
    /// </summary>
    internal byte[] rgbBuf;
    internal Stream stream;
    /// <summary>
    /// Logical size in bytes, changed only by Write and SetLength.
    /// </summary>
    private long length;

    private SqlBytes() : base(null, SqlType.VarBinary)
    {
    }

    public SqlBytes(byte[] value) : base(value, SqlType.VarBinary)
    {
      rgbBuf = value;
      // The given array becomes the buffer itself, so in-place writes that need no growth change
      // the caller's array.
      length = value == null ? 0 : value.Length;
    }

    internal bool IsBufferOnlyMode
    {
      get { return stream != null; }
    }

    public new bool IsNull
    {
      // Follows the buffer, so Write or SetLength on an instance that has no buffer make IsNull
      // false.
      get { return rgbBuf == null; }
    }

    public long Length
    {
      get { return length; }
    }

    public new byte[] Value
    {
      get
      {
        if (rgbBuf == null)
          throw new System.Data.SqlTypes.SqlNullValueException();
        // Copies only the logical bytes, so a 16-byte buffer with length 10 gives 10 bytes.
        // Changing the copy leaves the buffer untouched.
        byte[] copy = new byte[length];
        Array.Copy(rgbBuf, copy, length);
        return copy;
      }
    }

    public byte this[long offset]
    {
      get
      {
        if (rgbBuf == null)
          throw new System.Data.SqlTypes.SqlNullValueException();
        // Offsets are checked against the logical length, not the buffer size.
        if (offset < 0 || offset >= length)
          throw new ArgumentOutOfRangeException("offset");
        return rgbBuf[offset];
      }
      set
      {
        if (rgbBuf == null)
          throw new System.Data.SqlTypes.SqlNullValueException();
        if (offset < 0 || offset >= length)
          throw new ArgumentOutOfRangeException("offset");
        rgbBuf[offset] = value;
      }
    }

    public Stream Stream
    {
      // Each read of this property builds a new SqlBytesStream over this instance.
      get { return new SqlBytesStream(this); }
    }

    public long Read(long offset, byte[] buffer, int offsetInBuffer, int count)
    {
      if (rgbBuf == null)
        throw new System.Data.SqlTypes.SqlNullValueException();
      // Reading at or past the end gives 0. Otherwise min(count, length - offset) bytes are
      // copied, so length 10, offset 8 and count 5 copy 2 bytes.
      if (offset >= length)
        return 0;
      int available = (int)Math.Min(count, length - offset);
      Array.Copy(rgbBuf, offset, buffer, offsetInBuffer, available);
      return available;
    }

    public void Write(long offset, byte[] buffer, int offsetInBuffer, int count)
    {
      // An instance with no buffer starts from an empty one, so a write creates the value.
      if (rgbBuf == null)
        rgbBuf = new byte[0];
      long end = offset + count;
      // Grows to exactly offset + count, and new space is zero. Writing 2 bytes at offset 6 into a
      // 4-byte value gives 8 bytes, with bytes 4 and 5 zero.
      if (end > rgbBuf.Length)
      {
        byte[] grown = new byte[end];
        Array.Copy(rgbBuf, grown, length);
        rgbBuf = grown;
      }
      Array.Copy(buffer, offsetInBuffer, rgbBuf, offset, count);
      // length only grows here, so a write inside the current value leaves it unchanged. When the
      // buffer already has room, bytes between the old length and offset keep what the buffer
      // held.
      if (end > length)
        length = end;
    }

    public void SetLength(long value)
    {
      if (rgbBuf == null)
        rgbBuf = new byte[0];
      // Growing reallocates to exactly value. Shrinking keeps the buffer and only lowers length,
      // so the old bytes come back if length is raised again without a reallocation.
      if (value > rgbBuf.Length)
      {
        byte[] grown = new byte[value];
        Array.Copy(rgbBuf, grown, length);
        rgbBuf = grown;
      }
      length = value;
    }

    public override object GetValue()
    {
      // Returns a copy through Value, not the live buffer.
      return IsNull ? (object)DBNull.Value : Value;
    }

    internal override SqlDirectObject Create(object v)
    {
      return v == null ? Null : new SqlBytes((byte[])v);
    }
  }
}
