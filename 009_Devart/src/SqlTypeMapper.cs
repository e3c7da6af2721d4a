/*
 * Converts type codes and values between the provider's SqlType enumeration, the ADO.NET DbType,
 * SqlDbType and OleDbType codes, CLR primitives, System.Data.SqlTypes structures and the
 * provider's SqlDirectObject wrappers. GetSqlType infers a SqlType from a value. ConvertValue then
 * removes nulls and wrappers and coerces the result to the CLR type that SqlType expects. On the
 * nullable side, GetNullValue supplies a typed null, ToNullableValue wraps a plain value in it,
 * and ToNativeValue unwraps it again. IsPrimitiveType is the shared gate that lets plain CLR
 * values, DBNull and structured values (tables, readers, lists) pass through several methods
 * unchanged. Every member is static and no mutable state is kept, so the methods can be called in
 * any order.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Globalization;

using Devart.Common;
using Devart.Data.SqlServer;
using SqlDirectObject = Devart.Data.SqlServer.SqlTypes.SqlDirectObject;

/// <summary>
/// Mapping between the SQL Server, ADO.NET and CLR types and values.
/// </summary>
class SqlTypeMapper
{

  #region Type constants

  /// <summary>
  /// Sentinel outside the enum's named members; ConvertValue returns its input untouched when given
  /// this value, without even replacing null with DBNull.
  /// </summary>
  public const SqlType UnknownSqlType = (SqlType)(-1);

  /// <summary>
  /// Cached runtime types of the System.Data.SqlTypes structures, which ToSqlTypesValue compares
  /// for exact equality against nativeValue.GetType() to choose the matching provider type.
  /// </summary>
  private static readonly Type SqlBinaryType = typeof(global::System.Data.SqlTypes.SqlBinary);
  private static readonly Type SqlBooleanType = typeof(global::System.Data.SqlTypes.SqlBoolean);
  private static readonly Type SqlByteType = typeof(global::System.Data.SqlTypes.SqlByte);
  private static readonly Type SqlDateTimeType = typeof(global::System.Data.SqlTypes.SqlDateTime);
  private static readonly Type SqlDecimalType = typeof(global::System.Data.SqlTypes.SqlDecimal);
  private static readonly Type SqlDoubleType = typeof(global::System.Data.SqlTypes.SqlDouble);
  private static readonly Type SqlGuidType = typeof(global::System.Data.SqlTypes.SqlGuid);
  private static readonly Type SqlInt16Type = typeof(global::System.Data.SqlTypes.SqlInt16);
  private static readonly Type SqlInt32Type = typeof(global::System.Data.SqlTypes.SqlInt32);
  private static readonly Type SqlInt64Type = typeof(global::System.Data.SqlTypes.SqlInt64);
  private static readonly Type SqlMoneyType = typeof(global::System.Data.SqlTypes.SqlMoney);
  private static readonly Type SqlSingleType = typeof(global::System.Data.SqlTypes.SqlSingle);
  private static readonly Type SqlStringType = typeof(global::System.Data.SqlTypes.SqlString);
  private static readonly Type SqlXmlType = typeof(global::System.Data.SqlTypes.SqlXml);
  private static readonly Type SqlBytesType = typeof(global::System.Data.SqlTypes.SqlBytes);
  private static readonly Type SqlCharsType = typeof(global::System.Data.SqlTypes.SqlChars);

  #endregion Type constants

  #region DbType to SqlType

  /// <summary>
  /// Maps the provider type to the generic DbType. Several server types share a DbType, so
  /// ToSqlType does not reverse this. For example, Bit goes to Byte and Real to Double, while
  /// ToSqlType sends Boolean to Bit and Double to Float. Unlisted types throw NotSupportedException.
  /// </summary>
  internal static DbType ToDbType(SqlType sqlType)
  {
    // Round trips lose information for several types. Variant reports String, and ToSqlType sends
    // String back as NVarChar. Structured and Timestamp report Binary, which comes back as Binary.
    switch (sqlType)
    {
      case SqlType.BigInt:
        return DbType.Int64;
      case SqlType.Binary:
        return DbType.Binary;
      case SqlType.Bit:
        return DbType.Byte;
      case SqlType.Char:
        return DbType.AnsiStringFixedLength;
      case SqlType.DateTime:
        return DbType.DateTime;
      case SqlType.Decimal:
        return DbType.Decimal;
      case SqlType.Float:
        return DbType.Double;
      case SqlType.Image:
        return DbType.Binary;
      case SqlType.Int:
        return DbType.Int32;
      case SqlType.Money:
        return DbType.Currency;
      case SqlType.NChar:
        return DbType.StringFixedLength;
      case SqlType.NText:
        return DbType.String;
      case SqlType.NVarChar:
        return DbType.String;
      case SqlType.Real:
        return DbType.Double;
      case SqlType.UniqueIdentifier:
        return DbType.Guid;
      case SqlType.SmallDateTime:
        return DbType.DateTime;
      case SqlType.SmallInt:
        return DbType.Int16;
      case SqlType.SmallMoney:
        return DbType.Currency;
      case SqlType.Text:
        return DbType.AnsiString;
      case SqlType.Timestamp:
        return DbType.Binary;
      case SqlType.TinyInt:
        return DbType.Byte;
      case SqlType.VarBinary:
        return DbType.Binary;
      case SqlType.VarChar:
        return DbType.AnsiString;
      case SqlType.Variant:
        return DbType.String;
      case SqlType.Xml:
        return DbType.Xml;
      case SqlType.Date:
        return DbType.Date;
      case SqlType.DateTime2:
        return DbType.DateTime2;
      case SqlType.Time:
        return DbType.Time;
      case SqlType.DateTimeOffset:
        return DbType.DateTimeOffset;
      case SqlType.Structured:
        return DbType.Binary;
      case SqlType.Udt:
        return DbType.Object;
      default:
        throw new NotSupportedException(sqlType.ToString());
    }
  }

  /// <summary>
  /// Several DbTypes widen to a larger server type: SByte to SmallInt, UInt16 to Int, and UInt32
  /// and UInt64 to BigInt. Single maps to Float rather than Real, and Object to Udt. Every standard
  /// DbType member has a case, so the NotSupportedException is reached only for numbers cast into
  /// DbType outside its named members.
  /// </summary>
  internal static SqlType ToSqlType(DbType dbType)
  {
    switch (dbType)
    {
      case DbType.AnsiString:
        return SqlType.VarChar;
      case DbType.Binary:
        return SqlType.Binary;
      case DbType.Byte:
        return SqlType.TinyInt;
      case DbType.Boolean:
        return SqlType.Bit;
      case DbType.Currency:
        return SqlType.Money;
      case DbType.DateTime:
        return SqlType.DateTime;
      case DbType.Decimal:
        return SqlType.Decimal;
      case DbType.Double:
        return SqlType.Float;
      case DbType.Guid:
        return SqlType.UniqueIdentifier;
      case DbType.Int16:
        return SqlType.SmallInt;
      case DbType.Int32:
        return SqlType.Int;
      case DbType.Int64:
        return SqlType.BigInt;
      case DbType.Object:
        return SqlType.Udt;
      case DbType.SByte:
        return SqlType.SmallInt;
      case DbType.Single:
        return SqlType.Float;
      case DbType.String:
        return SqlType.NVarChar;
      case DbType.UInt16:
        return SqlType.Int;
      case DbType.UInt32:
        return SqlType.BigInt;
      case DbType.UInt64:
        return SqlType.BigInt;
      case DbType.VarNumeric:
        return SqlType.Decimal;
      case DbType.AnsiStringFixedLength:
        return SqlType.Char;
      case DbType.StringFixedLength:
        return SqlType.NChar;
      case DbType.Xml:
        return SqlType.Xml;
      case DbType.Date:
        return SqlType.Date;
      case DbType.DateTime2:
        return SqlType.DateTime2;
      case DbType.Time:
        return SqlType.Time;
      case DbType.DateTimeOffset:
        return SqlType.DateTimeOffset;
      default:
        throw new NotSupportedException(dbType.ToString());
    }
  }

  #endregion DbType to SqlType

  #region Provider values

  /// <summary>
  /// Produces the value to send for a parameter of the given sqlType: null becomes DBNull.Value,
  /// plain CLR values pass through, enums are converted for four target types, and provider
  /// wrappers are asked for their value in that type.
  /// </summary>
  public static object ToProviderValue(object value, SqlType sqlType)
  {
    if (value == null)
      return DBNull.Value;
    // Checked before the enum tests. Primitive values, byte[], char[], DateTimeOffset and
    // structured values are returned exactly as given, whatever sqlType says.
    if (IsPrimitiveType(value))
      return value;
    // An enum is converted through its numeric value for SmallInt, Int and BigInt, and through its
    // name for VarChar. For example, DayOfWeek.Monday gives 1 as Int and "Monday" as VarChar. An
    // enum with any other sqlType falls through to the checks below.
    if (value is Enum && sqlType == SqlType.SmallInt)
      return System.Convert.ToInt16(value);
    if (value is Enum && sqlType == SqlType.Int)
      return System.Convert.ToInt32(value);
    if (value is Enum && sqlType == SqlType.BigInt)
      return System.Convert.ToInt64(value);
    if (value is Enum && sqlType == SqlType.VarChar)
      return System.Convert.ToString(value);
    // The wrapper produces the value in the requested type through GetValue(sqlType).
    SqlDirectObject directObject = value as SqlDirectObject;
    if (directObject != null)
      return directObject.GetValue(sqlType);
    // Udt values are handed over as they are.
    if (sqlType == SqlType.Udt)
      return value;
    // Anything else, such as an enum aimed at TinyInt or an unrecognized object, yields null
    // rather than an exception.
    return null;
  }

  /// <summary>
  /// Rewraps a System.Data.SqlTypes structure as the provider's type of the same name, keeping
  /// nullness. Primitive values and unrecognized types are returned unchanged.
  /// </summary>
  public static object ToSqlTypesValue(object nativeValue)
  {
    Utils.CheckArgumentNull(nativeValue, "nativeValue");
    if (IsPrimitiveType(nativeValue))
      return nativeValue;
    // Nullness is taken from INullable first, because reading .Value on a null
    // System.Data.SqlTypes structure throws SqlNullValueException. Each branch below therefore
    // checks isNull before touching Value.
    INullable nullable = nativeValue as INullable;
    bool isNull = nullable != null && nullable.IsNull;
    Type type = nativeValue.GetType();
    // Each branch matches the exact runtime type and returns either the provider's shared Null
    // instance or a new wrapper built from the unwrapped value.
    if (type == SqlBinaryType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlBinary.Null : new Devart.Data.SqlServer.SqlTypes.SqlBinary(((global::System.Data.SqlTypes.SqlBinary)nativeValue).Value);
    if (type == SqlBooleanType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlBoolean.Null : new Devart.Data.SqlServer.SqlTypes.SqlBoolean(((global::System.Data.SqlTypes.SqlBoolean)nativeValue).Value);
    if (type == SqlByteType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlByte.Null : new Devart.Data.SqlServer.SqlTypes.SqlByte(((global::System.Data.SqlTypes.SqlByte)nativeValue).Value);
    if (type == SqlDateTimeType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlDateTime.Null : new Devart.Data.SqlServer.SqlTypes.SqlDateTime(((global::System.Data.SqlTypes.SqlDateTime)nativeValue).Value);
    if (type == SqlDecimalType)
    {
      if (isNull)
        return Devart.Data.SqlServer.SqlTypes.SqlDecimal.Null;
      // Converting through text instead of SqlDecimal.Value skips the conversion to
      // System.Decimal, which throws OverflowException for values beyond decimal's range. The
      // provider's Parse is told that '.' is the decimal separator.
      return Devart.Data.SqlServer.SqlTypes.SqlDecimal.Parse(nativeValue.ToString(), '.');
    }
    if (type == SqlDoubleType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlDouble.Null : new Devart.Data.SqlServer.SqlTypes.SqlDouble(((global::System.Data.SqlTypes.SqlDouble)nativeValue).Value);
    if (type == SqlGuidType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlGuid.Null : new Devart.Data.SqlServer.SqlTypes.SqlGuid(((global::System.Data.SqlTypes.SqlGuid)nativeValue).Value);
    if (type == SqlInt16Type)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlInt16.Null : new Devart.Data.SqlServer.SqlTypes.SqlInt16(((global::System.Data.SqlTypes.SqlInt16)nativeValue).Value);
    if (type == SqlInt32Type)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlInt32.Null : new Devart.Data.SqlServer.SqlTypes.SqlInt32(((global::System.Data.SqlTypes.SqlInt32)nativeValue).Value);
    if (type == SqlInt64Type)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlInt64.Null : new Devart.Data.SqlServer.SqlTypes.SqlInt64(((global::System.Data.SqlTypes.SqlInt64)nativeValue).Value);
    if (type == SqlMoneyType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlMoney.Null : new Devart.Data.SqlServer.SqlTypes.SqlMoney(((global::System.Data.SqlTypes.SqlMoney)nativeValue).Value);
    if (type == SqlSingleType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlSingle.Null : new Devart.Data.SqlServer.SqlTypes.SqlSingle(((global::System.Data.SqlTypes.SqlSingle)nativeValue).Value);
    if (type == SqlStringType)
    {
      if (isNull)
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      // The LCID is copied along with the text, so the new string keeps the source's locale for
      // comparisons.
      global::System.Data.SqlTypes.SqlString sqlString = (global::System.Data.SqlTypes.SqlString)nativeValue;
      return new Devart.Data.SqlServer.SqlTypes.SqlString(sqlString.Value, sqlString.LCID);
    }
    // The XML is handed over as an XmlReader from CreateReader rather than as a string.
    if (type == SqlXmlType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlXml.Null : new Devart.Data.SqlServer.SqlTypes.SqlXml(((global::System.Data.SqlTypes.SqlXml)nativeValue).CreateReader());
    if (type == SqlBytesType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlBytes.Null : new Devart.Data.SqlServer.SqlTypes.SqlBytes(((global::System.Data.SqlTypes.SqlBytes)nativeValue).Value);
    if (type == SqlCharsType)
      return isNull ? Devart.Data.SqlServer.SqlTypes.SqlChars.Null : new Devart.Data.SqlServer.SqlTypes.SqlChars(((global::System.Data.SqlTypes.SqlChars)nativeValue).Value);
    // Reached by values such as DataTable, enums and the provider's own wrappers, which come back
    // as they were given.
    return nativeValue;
  }

  #endregion Provider values

  #region SqlDbType <-> SqlType

  /// <summary>
  /// A plain numeric cast. It is correct only while each SqlType member has the same underlying
  /// number as the SqlDbType member of the same name; ToSqlDbType depends on the same rule in the
  /// other direction.
  /// </summary>
  internal static SqlType FromSqlDbType(SqlDbType sqlDbType)
  {
    return (SqlType)sqlDbType;
  }

  internal static SqlDbType ToSqlDbType(SqlType sqlType)
  {
    return (SqlDbType)sqlType;
  }

  #endregion SqlDbType <-> SqlType

  #region OleDbType <-> SqlType

  /// <summary>
  /// Turns an OLE DB type code and the server's type name into a SqlType. The name chooses between
  /// server types that share one OLE DB code. The names are compared exactly and case-sensitively,
  /// so "Binary" with a capital letter yields VarBinary.
  /// </summary>
  internal static SqlType FromOleDbType(short dbType, string typeName)
  {
    // Default result. It is kept for codes without a case and for the IDispatch, Error, IUnknown
    // and UnsignedInt codes, whose case only breaks.
    SqlType sqlType = SqlType.Variant;
    switch ((OleDbType)dbType)
    {
      case OleDbType.SmallInt:
      case OleDbType.UnsignedSmallInt:
        sqlType = SqlType.SmallInt;
        break;
      case OleDbType.BigInt:
        sqlType = SqlType.BigInt;
        break;
      case OleDbType.Binary:
      case OleDbType.VarBinary:
        // Only the exact name "binary" selects fixed-length Binary; any other name, "varbinary"
        // included, gives VarBinary. The char/varchar and nchar/nvarchar cases below follow the
        // same pattern.
        sqlType = typeName == "binary" ? SqlType.Binary : SqlType.VarBinary;
        break;
      case OleDbType.Boolean:
        sqlType = SqlType.Bit;
        break;
      case OleDbType.Char:
      case OleDbType.VarChar:
        sqlType = typeName == "char" ? SqlType.Char : SqlType.VarChar;
        break;
      case OleDbType.Currency:
        // Only "money" gives Money; every other name sharing the Currency code, such as
        // "smallmoney", gives SmallMoney.
        sqlType = typeName == "money" ? SqlType.Money : SqlType.SmallMoney;
        break;
      case OleDbType.Date:
      case OleDbType.DBTimeStamp:
      case OleDbType.Filetime:
        // Three OLE DB date codes share this name test. For example, "datetime2" gives DateTime2,
        // while "date" or any unrecognized name falls to DateTime.
        if (typeName == "smalldatetime")
          sqlType = SqlType.SmallDateTime;
        else if (typeName == "datetime2")
          sqlType = SqlType.DateTime2;
        else
          sqlType = SqlType.DateTime;
        break;
      case OleDbType.Decimal:
      case OleDbType.Numeric:
        sqlType = SqlType.Decimal;
        break;
      case OleDbType.Double:
        sqlType = SqlType.Float;
        break;
      case OleDbType.IDispatch:
      case OleDbType.Error:
      case OleDbType.IUnknown:
      case OleDbType.UnsignedInt:
        break;
      case OleDbType.Integer:
        sqlType = SqlType.Int;
        break;
      case OleDbType.Single:
        sqlType = SqlType.Real;
        break;
      case OleDbType.TinyInt:
      case OleDbType.UnsignedTinyInt:
        sqlType = SqlType.TinyInt;
        break;
      case OleDbType.Variant:
        sqlType = SqlType.Variant;
        break;
      // Numeric codes without a named OleDbType member are matched by value. 132 gives Udt, 141
      // gives Xml, 143 gives Structured, 145 gives Time and 146 gives DateTimeOffset.
      case (OleDbType)132:
        sqlType = SqlType.Udt;
        break;
      case OleDbType.BSTR:
      case OleDbType.WChar:
      case OleDbType.VarWChar:
        // BSTR, WChar and VarWChar all give NVarChar unless the name is exactly "nchar".
        sqlType = typeName == "nchar" ? SqlType.NChar : SqlType.NVarChar;
        break;
      case (OleDbType)141:
        sqlType = SqlType.Xml;
        break;
      case (OleDbType)143:
        sqlType = SqlType.Structured;
        break;
      case OleDbType.DBDate:
        sqlType = SqlType.Date;
        break;
      case OleDbType.DBTime:
        sqlType = SqlType.Time;
        break;
      case (OleDbType)145:
        sqlType = SqlType.Time;
        break;
      case (OleDbType)146:
        sqlType = SqlType.DateTimeOffset;
        break;
      case OleDbType.LongVarChar:
        sqlType = SqlType.Text;
        break;
      case OleDbType.LongVarWChar:
        sqlType = SqlType.NText;
        break;
      case OleDbType.LongVarBinary:
        sqlType = SqlType.Image;
        break;
      case OleDbType.Guid:
        sqlType = SqlType.UniqueIdentifier;
        break;
    }
    return sqlType;
  }

  #endregion OleDbType <-> SqlType

  #region Nullable

  /// <summary>
  /// Returns the provider's shared typed null for a server type. Several server types share one
  /// wrapper: all character types use SqlString.Null, and the binary types use SqlBinary.Null.
  /// </summary>
  internal static SqlDirectObject GetNullValue(SqlType sqlType)
  {
    switch (sqlType)
    {
      case SqlType.BigInt:
        return Devart.Data.SqlServer.SqlTypes.SqlInt64.Null;
      case SqlType.Binary:
        return Devart.Data.SqlServer.SqlTypes.SqlBinary.Null;
      case SqlType.Bit:
        return Devart.Data.SqlServer.SqlTypes.SqlBoolean.Null;
      case SqlType.Char:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      case SqlType.DateTime:
        return Devart.Data.SqlServer.SqlTypes.SqlDateTime.Null;
      case SqlType.Decimal:
        return Devart.Data.SqlServer.SqlTypes.SqlDecimal.Null;
      case SqlType.Float:
        return Devart.Data.SqlServer.SqlTypes.SqlDouble.Null;
      case SqlType.Image:
        return Devart.Data.SqlServer.SqlTypes.SqlBinary.Null;
      case SqlType.Int:
        return Devart.Data.SqlServer.SqlTypes.SqlInt32.Null;
      case SqlType.Money:
        return Devart.Data.SqlServer.SqlTypes.SqlMoney.Null;
      case SqlType.NChar:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      case SqlType.NText:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      case SqlType.NVarChar:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      case SqlType.Real:
        return Devart.Data.SqlServer.SqlTypes.SqlSingle.Null;
      case SqlType.UniqueIdentifier:
        return Devart.Data.SqlServer.SqlTypes.SqlGuid.Null;
      case SqlType.SmallDateTime:
        return Devart.Data.SqlServer.SqlTypes.SqlDateTime.Null;
      case SqlType.SmallInt:
        return Devart.Data.SqlServer.SqlTypes.SqlInt16.Null;
      case SqlType.SmallMoney:
        return Devart.Data.SqlServer.SqlTypes.SqlMoney.Null;
      case SqlType.Text:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      case SqlType.Timestamp:
        return Devart.Data.SqlServer.SqlTypes.SqlBinary.Null;
      case SqlType.TinyInt:
        return Devart.Data.SqlServer.SqlTypes.SqlByte.Null;
      case SqlType.VarBinary:
        return Devart.Data.SqlServer.SqlTypes.SqlBinary.Null;
      case SqlType.VarChar:
        return Devart.Data.SqlServer.SqlTypes.SqlString.Null;
      // A null return here tells ToNullableValue that no typed wrapper exists, so it passes the
      // value through unchanged.
      case SqlType.Variant:
        return null;
      case SqlType.Xml:
        return Devart.Data.SqlServer.SqlTypes.SqlXml.Null;
      // Date and DateTime2 have no separate wrapper of their own and reuse SqlDateTime.Null.
      case SqlType.Date:
      case SqlType.DateTime2:
        return Devart.Data.SqlServer.SqlTypes.SqlDateTime.Null;
      case SqlType.Time:
      case SqlType.Structured:
      case SqlType.DateTimeOffset:
        return null;
      case SqlType.Udt:
        return null;
      default:
        throw new NotSupportedException(sqlType.ToString());
    }
  }

  /// <summary>
  /// Wraps a plain value in the provider's nullable type for sqlType. Udt values and values that
  /// are already SqlDirectObject come back as they are.
  /// </summary>
  internal static object ToNullableValue(object value, SqlType sqlType)
  {
    if (sqlType == SqlType.Udt)
      return value;
    if (value is SqlDirectObject)
      return value;
    // Throws NotSupportedException for a sqlType unknown to GetNullValue. It returns null for
    // Variant, Time, DateTimeOffset and Structured, so for those types the value is returned as
    // is.
    SqlDirectObject nullable = GetNullValue(sqlType);
    if (nullable != null)
    {
      // Both null and DBNull.Value are mapped to the shared Null instance itself.
      if (value == null || value == DBNull.Value)
        return nullable;
      // The conversion is done by Assign on the typed null instance. For example, Int with 5
      // becomes the result of SqlInt32.Null.Assign(5).
      return nullable.Assign(value);
    }
    return value;
  }

  /// <summary>
  /// The reverse of ToNullableValue: unwraps a SqlDirectObject into its CLR value and turns any
  /// null wrapper into DBNull.Value. Null input stays null rather than becoming DBNull.
  /// </summary>
  internal static object ToNativeValue(object value)
  {
    if (value == null)
      return null;
    if (IsPrimitiveType(value))
      return value;
    INullable nullable = value as INullable;
    // Both a non-primitive value that does not implement INullable and an INullable whose IsNull
    // is true become DBNull.Value.
    if (nullable == null || nullable.IsNull)
      return DBNull.Value;
    SqlDirectObject directObject = value as SqlDirectObject;
    if (directObject != null)
      return directObject.GetValue();
    // Reached only by a non-null INullable that is not a provider wrapper, such as a
    // System.Data.SqlTypes.SqlInt32 that holds a value. Such a value is returned still wrapped.
    return value;
  }

  #endregion Nullable

  #region Helpers

  /// <summary>
  /// True for values that other methods may pass on without wrapping or unwrapping: DBNull, the CLR
  /// numeric, text, byte[], char[], date, Guid and TimeSpan types, DateTimeOffset as recognized by
  /// the factory, and structured values. Enums are not included, because a boxed enum does not
  /// match the `is` tests for its underlying integer type.
  /// </summary>
  private static bool IsPrimitiveType(object value)
  {
    if (
        value is System.DBNull ||
        value is Boolean ||
        value is Int16 ||
        value is Int32 ||
        value is Int64 ||
        value is UInt16 ||
        value is UInt32 ||
        value is UInt64 ||
        value is Single ||
        value is Double ||
        value is Decimal ||
        value is Byte ||
        value is SByte ||
        value is Char ||
        value is String ||
        value is Char[] ||
        value is Byte[] ||
        value is DateTime ||
        value is Guid ||
        value is TimeSpan ||
        FrameworkSpecificFactory.Instance.IsDateTimeOffsetType(value == null ? null : value.GetType()) || IsStructured(value))
      return true;
    return false;
  }

  /// <summary>
  /// Maps each System.Data.SqlTypes type to the provider's type of the same name. Null gives null;
  /// any other type, CLR primitives included, is returned unchanged.
  /// </summary>
  internal static Type ToDevartType(Type type)
  {
    if (type == null)
      return null;
    else if (type == typeof(global::System.Data.SqlTypes.SqlBinary))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlBinary);
    else if (type == typeof(global::System.Data.SqlTypes.SqlDecimal))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlDecimal);
    else if (type == typeof(global::System.Data.SqlTypes.SqlString))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlString);
    else if (type == typeof(global::System.Data.SqlTypes.SqlXml))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlXml);
    else if (type == typeof(global::System.Data.SqlTypes.SqlGuid))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlGuid);
    else if (type == typeof(global::System.Data.SqlTypes.SqlDateTime))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlDateTime);
    else if (type == typeof(global::System.Data.SqlTypes.SqlMoney))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlMoney);
    else if (type == typeof(global::System.Data.SqlTypes.SqlDouble))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlDouble);
    else if (type == typeof(global::System.Data.SqlTypes.SqlSingle))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlSingle);
    else if (type == typeof(global::System.Data.SqlTypes.SqlInt32))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlInt32);
    else if (type == typeof(global::System.Data.SqlTypes.SqlInt16))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlInt16);
    else if (type == typeof(global::System.Data.SqlTypes.SqlInt64))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlInt64);
    else if (type == typeof(global::System.Data.SqlTypes.SqlBoolean))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlBoolean);
    else if (type == typeof(global::System.Data.SqlTypes.SqlByte))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlByte);
    else if (type == typeof(global::System.Data.SqlTypes.SqlBytes))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlBytes);
    else if (type == typeof(global::System.Data.SqlTypes.SqlChars))
      return typeof(Devart.Data.SqlServer.SqlTypes.SqlChars);
    return type;
  }

  #endregion Helpers

  #region MetaData

  /// <summary>
  /// Infers the server type for a parameter value. The checks run in a fixed order: null, enum,
  /// provider wrapper, structured value, and finally the CLR type.
  /// </summary>
  public static SqlType GetSqlType(object value)
  {
    // Whatever Utils.IsNull treats as null becomes VarChar, so an untyped null parameter still
    // gets a concrete type.
    if (Utils.IsNull(value))
      return SqlType.VarChar;
    // Every enum maps to Int whatever its underlying type, so a long-based enum with a value above
    // int.MaxValue would later fail in Convert.ToInt32.
    if (value is Enum)
      return SqlType.Int;
    // A provider wrapper reports its own server type through GetNativeType.
    SqlDirectObject nullable = value as SqlDirectObject;
    if (nullable != null)
      return nullable.GetNativeType();
    // Checked before GetSqlTypeFromType, because List<T> and DataTable would otherwise fall to its
    // VarChar default.
    if (IsStructured(value))
      return SqlType.Structured;
    return GetSqlTypeFromType(value.GetType());
  }

  /// <summary>
  /// Unsigned types widen to the next signed type that can hold them: ushort to Int, uint to
  /// BigInt. ulong also maps to BigInt, even though values above long.MaxValue do not fit. SByte
  /// maps to SmallInt, so negative values also fit. Unmatched types, including arrays
  /// other than byte[] and char[], default to VarChar.
  /// </summary>
  public static SqlType GetSqlTypeFromType(Type type)
  {
    // All tests are exact type equality, so only the listed types themselves match and anything
    // derived from them is not recognized. The order matters only in that DateTimeOffset is asked
    // of the factory last, just before the VarChar default.
    if (type == typeof(SByte))
      return SqlType.SmallInt;
    if (type == typeof(byte))
      return SqlType.TinyInt;
    if (type == typeof(byte[]))
      return SqlType.Binary;
    if (type == typeof(char))
      return SqlType.NChar;
    // char and char[] both give NChar; Convert then turns a char[] into a string for that type.
    if (type == typeof(Char[]))
      return SqlType.NChar;
    if (type == typeof(long))
      return SqlType.BigInt;
    if (type == typeof(int))
      return SqlType.Int;
    if (type == typeof(short))
      return SqlType.SmallInt;
    if (type == typeof(ulong))
      return SqlType.BigInt;
    if (type == typeof(uint))
      return SqlType.BigInt;
    if (type == typeof(ushort))
      return SqlType.Int;
    if (type == typeof(bool))
      return SqlType.Bit;
    if (type == typeof(decimal))
      return SqlType.Decimal;
    if (type == typeof(string))
      return SqlType.NVarChar;
    if (type == typeof(Guid))
      return SqlType.UniqueIdentifier;
    if (type == typeof(DateTime))
      return SqlType.DateTime;
    if (type == typeof(double))
      return SqlType.Float;
    if (type == typeof(float))
      return SqlType.Real;
    if (type == typeof(Stream))
      return SqlType.Binary;
    // TimeSpan maps to Time, and ToTimeSpanValue later passes a TimeSpan through unchanged.
    if (type == typeof(TimeSpan))
      return SqlType.Time;
    if (FrameworkSpecificFactory.Instance.IsDateTimeOffsetType(type))
      return SqlType.DateTimeOffset;
    return SqlType.VarChar;
  }

  /// <summary>
  /// A DataTable, a DbDataReader or any non-array IList counts as structured. Arrays are excluded
  /// so that byte[] and char[] stay binary and text values.
  /// </summary>
  private static bool IsStructured(object value)
  {
    if (value is DataTable || value is DbDataReader || (value is IList && !(value is Array)))
      return true;
    return false;
  }

  #endregion MetaData

  #region ToSqlValue

  /// <summary>
  /// Prepares a parameter value for sqlType: it maps null to DBNull, unwraps provider wrappers, and
  /// then coerces the value through Convert. DBNull never reaches Convert.
  /// </summary>
  internal static object ConvertValue(object value, SqlType sqlType)
  {
    if (sqlType == UnknownSqlType)
      return value;
    object result;
    if (value == null)
      result = DBNull.Value;
    else
      result = value;
    // Any null INullable becomes DBNull. A non-null provider wrapper is replaced by its CLR value.
    // Non-null System.Data.SqlTypes structures are left as they are and go to Convert unchanged.
    INullable nullable = value as INullable;
    if (nullable != null)
    {
      if (nullable.IsNull)
        result = DBNull.Value;
      else
      {
        SqlDirectObject directObject = value as SqlDirectObject;
        if (directObject != null)
          result = directObject.GetValue();
      }
    }
    if (result == DBNull.Value)
      return DBNull.Value;
    return Convert(result, sqlType);
  }

  /// <summary>
  /// Coerces an unwrapped, non-DBNull value to the CLR type expected for sqlType. Numeric and date
  /// strings are first parsed with the current culture through TryParse. If that fails,
  /// System.Convert runs with invariant formats and throws FormatException or OverflowException on
  /// bad input.
  /// </summary>
  private static object Convert(object nativeValue, SqlType sqlType)
  {
    switch (sqlType)
    {
      // For example, "42" parses to 42L, while the double 3.7 goes through Convert.ToInt64 and
      // rounds to 4.
      case SqlType.BigInt:
        long n;
        if (nativeValue is string && long.TryParse((string)nativeValue, out n))
          return n;
        return System.Convert.ToInt64(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      case SqlType.Binary:
        // The binary types expect a byte[] already; any other value throws InvalidCastException
        // from this cast.
        return (byte[])nativeValue;
      case SqlType.Bit:
        // Uses no culture. A string must read "True" or "False", so "1" throws FormatException,
        // whereas the integer 1 converts to true.
        return System.Convert.ToBoolean(nativeValue);
      case SqlType.Char:
        if (nativeValue is Char[])
          return new String((Char[])nativeValue);
        return System.Convert.ToString(nativeValue);
      case SqlType.DateTime:
      case SqlType.SmallDateTime:
      case SqlType.Date:
      case SqlType.DateTime2:
        DateTime dt;
        if (nativeValue is string && DateTime.TryParse((string)nativeValue, out dt))
          return dt;
        // Date, DateTime2 and SmallDateTime values all come out as a plain DateTime.
        return System.Convert.ToDateTime(nativeValue, CultureInfo.InvariantCulture.DateTimeFormat);
      case SqlType.Decimal:
      case SqlType.Money:
      case SqlType.SmallMoney:
        decimal d;
        if (nativeValue is string && decimal.TryParse((string)nativeValue, out d))
          return d;
        return System.Convert.ToDecimal(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      case SqlType.Float:
        double n1;
        if (nativeValue is string && double.TryParse((string)nativeValue, out n1))
          return n1;
        return System.Convert.ToDouble(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      case SqlType.Image:
        return (byte[])nativeValue;
      case SqlType.Int:
        int n2;
        if (nativeValue is string && int.TryParse((string)nativeValue, out n2))
          return n2;
        return System.Convert.ToInt32(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      case SqlType.NChar:
      case SqlType.NText:
      case SqlType.NVarChar:
        if (nativeValue is Char[])
          return new String((Char[])nativeValue);
        return System.Convert.ToString(nativeValue);
      case SqlType.Real:
        float ni1;
        if (nativeValue is string && float.TryParse((string)nativeValue, out ni1))
          return ni1;
        return System.Convert.ToSingle(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      // Strings go through the Guid constructor, which throws FormatException on malformed text.
      // Any other value is unboxed and must already be a Guid.
      case SqlType.UniqueIdentifier:
        if (nativeValue is string)
          return new Guid(System.Convert.ToString(nativeValue));
        else
          return (Guid)nativeValue;
      case SqlType.SmallInt:
        short ni;
        if (nativeValue is string && short.TryParse((string)nativeValue, out ni))
          return ni;
        return System.Convert.ToInt16(nativeValue, CultureInfo.InvariantCulture.NumberFormat);
      case SqlType.Text:
        if (nativeValue is Char[])
          return new String((Char[])nativeValue);
        return System.Convert.ToString(nativeValue);
      case SqlType.Timestamp:
        return (byte[])nativeValue;
      case SqlType.TinyInt:
        // Throws OverflowException outside 0 to 255, for example for 300.
        return System.Convert.ToByte(nativeValue);
      case SqlType.VarBinary:
        return (byte[])nativeValue;
      case SqlType.VarChar:
        Char[] chars = nativeValue as Char[];
        if (chars != null)
          return new String(chars);
        return System.Convert.ToString(nativeValue);
      // Variant, Xml and Udt values are passed on without conversion.
      case SqlType.Variant:
        return nativeValue;
      case SqlType.Xml:
        return nativeValue;
      case SqlType.Udt:
        return nativeValue;
      case SqlType.Time:
        return ToTimeSpanValue(nativeValue);
      case SqlType.DateTimeOffset:
        return ToDateTimeOffsetValue(nativeValue);
      case SqlType.Structured:
        return ToStructuredValue(nativeValue);
      default:
        throw new NotSupportedException(sqlType.ToString());
    }
  }

  /// <summary>
  /// Integer inputs are read as ticks of 100 nanoseconds, so 10000000 becomes one second. Strings
  /// are parsed by TimeSpan.Parse, for example "01:30:00". Every other type throws
  /// InvalidCastException.
  /// </summary>
  private static object ToTimeSpanValue(object value)
  {
    Utils.CheckArgumentNull(value, "value");
    if (value is TimeSpan)
      return value;
    if (value is String)
      return TimeSpan.Parse((string)value);
    if (value is long)
      return new TimeSpan((long)value);
    if (value is int)
      return new TimeSpan((long)(int)value);
    throw new InvalidCastException("Can not convert value to TimeSpan");
  }

  /// <summary>
  /// Uses the same factory that detects DateTimeOffset in IsPrimitiveType and GetSqlTypeFromType,
  /// so detection and conversion of that type both go through it.
  /// </summary>
  private static object ToDateTimeOffsetValue(object value)
  {
    return FrameworkSpecificFactory.Instance.ConvertToDateTimeOffset(value);
  }

  /// <summary>
  /// Accepts only what IsStructured recognizes and returns it unchanged. An array, including
  /// byte[], is refused with InvalidCastException.
  /// </summary>
  private static object ToStructuredValue(object value)
  {
    Utils.CheckArgumentNull(value, "value");
    if (IsStructured(value))
      return value;
    throw new InvalidCastException("Can't convert value to SqlType.Structured");
  }

  #endregion ToSqlValue
}
