/*
 * Supplies TypeConverter classes for the SQL value types. The base class holds a prototype value
 * (each subclass passes its type's Null) that decides which target types match and that parses
 * incoming values. String conversion is always offered. Null values go to the TypeConverter base
 * with null. Type-specific subclasses add conversions between byte arrays and binary values, and
 * between decimal and money.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Devart.Data.SqlServer.SqlTypes;

internal class SqlTypeConverter : TypeConverter
{
	/// <summary>
	/// Prototype whose SqlDataType is compared with mapped target types and whose
	/// ConvertFromDataType does the parsing in ConvertFrom.
	/// </summary>
	private SqlDirectObject FSqlDirectObj = null;

	public SqlTypeConverter(SqlDirectObject sqlDirectObj)
	{
		Devart.Common.Utils.CheckArgumentNull(sqlDirectObj, "sqlDirectObj");
		FSqlDirectObj = sqlDirectObj;
	}

	public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	{
		if (destinationType == typeof(string))
			return true;
		// Non-string targets are allowed only when SqlTypeMapper maps them to the prototype's own
		// SQL type.
		if (SqlTypeMapper.GetSqlTypeFromType(destinationType) != FSqlDirectObj.SqlDataType)
			return false;
		return true;
	}

	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		if (value != null)
		{
			// A value whose IsNull is true is passed to the base as null instead of being
			// formatted.
			if ((value is System.Data.SqlTypes.INullable) && ((System.Data.SqlTypes.INullable)value).IsNull)
				return base.ConvertTo(context, culture, null, destinationType);

			if (destinationType == typeof(string))
				return value.ToString();

			SqlDirectObject sqlDirectObj = value as SqlDirectObject;
			if (sqlDirectObj == null)
				return base.ConvertTo(context, culture, value, destinationType);

			// A matching target type yields the wrapped value from GetValue; any other target
			// falls through to the base conversion.
			if (SqlTypeMapper.GetSqlTypeFromType(destinationType) == sqlDirectObj.SqlDataType)
				return sqlDirectObj.GetValue();
		}
		return base.ConvertTo(context, culture, value, destinationType);
	}

	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		object res = null;
		// A null result means the prototype could not convert the value, and the base ConvertFrom
		// then handles it or throws NotSupportedException.
		res = FSqlDirectObj.ConvertFromDataType(value);
		if (res != null)
			return res;

		return base.ConvertFrom (context, culture, value);
	}

	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if(sourceType == typeof(string))
			return true;

		return base.CanConvertFrom(context, sourceType);

	}
}

internal class SqlBinaryConverter : SqlTypeConverter
{
	public SqlBinaryConverter() : base(SqlBinary.Null){}

	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		if (value != null)
		{
			if ((value is System.Data.SqlTypes.INullable) && ((System.Data.SqlTypes.INullable)value).IsNull)
				return base.ConvertTo (context, culture, null, destinationType);
			// The bytes are decoded with Encoding.Default, so the resulting string depends on the
			// system's default code page.
			if (destinationType == typeof(string) && (value is SqlBinary))
				return System.Text.Encoding.Default.GetString(((SqlBinary)value).Value);
			// Returns the binary value's Value as the byte array.
			if (destinationType == typeof(byte[]) && (value is SqlBinary))
				return ((SqlBinary)value).Value;
		}

		return base.ConvertTo (context, culture, value, destinationType);
	}

	public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	{
		if ((destinationType == typeof(string)) || (destinationType == typeof(byte[])))
			return true;
		return base.CanConvertTo (context, destinationType);
	}

	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		// Byte arrays are wrapped in a new binary value; any other input goes through the
		// prototype-based conversion.
		if (value is byte[])
			return new SqlBinary((byte[])value);
		return base.ConvertFrom(context, culture, value);
	}


	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if (sourceType == typeof(byte[]))
			return true;
		return base.CanConvertFrom (context, sourceType);
	}


}

internal class SqlBooleanConverter : SqlTypeConverter
{
	public SqlBooleanConverter() : base(SqlBoolean.Null){}
}

internal class SqlByteConverter : SqlTypeConverter
{
	public SqlByteConverter() : base(SqlByte.Null){}
}

internal class SqlBytesConverter : SqlTypeConverter
{
	public SqlBytesConverter() : base(SqlBytes.Null){}

	/// <summary>
	/// Advertises byte arrays as a source; the conversion itself is done by the inherited
	/// ConvertFrom.
	/// </summary>
	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if (sourceType == typeof(byte[]))
			return true;
		return base.CanConvertFrom (context, sourceType);
	}
}

internal class SqlCharsConverter : SqlTypeConverter
{
	public SqlCharsConverter() : base(SqlChars.Null){}

	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if (sourceType == typeof(char[]) && sourceType == typeof(char))
			return true;
		return base.CanConvertFrom (context, sourceType);
	}
}

internal class SqlDateTimeConverter : SqlTypeConverter
{
	public SqlDateTimeConverter() : base(SqlDateTime.Null){}

	/// <summary>
	/// DateTime sources are accepted here, and the inherited ConvertFrom does the actual
	/// conversion.
	/// </summary>
	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if (sourceType == typeof(DateTime))
			return true;
		return base.CanConvertFrom (context, sourceType);
	}
}

internal class SqlDecimalConverter : SqlTypeConverter
{
	public SqlDecimalConverter() : base(SqlDecimal.Null){}
}

internal class SqlDoubleConverter : SqlTypeConverter
{
	public SqlDoubleConverter() : base(SqlDouble.Null){}
}

internal class SqlGuidConverter : SqlTypeConverter
{
	public SqlGuidConverter() : base(SqlGuid.Null){}
}

internal class SqlInt16Converter : SqlTypeConverter
{
	public SqlInt16Converter() : base(SqlInt16.Null){}
}

internal class SqlInt32Converter : SqlTypeConverter
{
	public SqlInt32Converter() : base(SqlInt32.Null){}
}

internal class SqlInt64Converter : SqlTypeConverter
{
	public SqlInt64Converter() : base(SqlInt64.Null){}
}

internal class SqlMoneyConverter : SqlTypeConverter
{
	public SqlMoneyConverter() : base(SqlMoney.Null){}


	public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	{
		if (sourceType == typeof(decimal))
			return true;
		return base.CanConvertFrom (context, sourceType);
	}

	public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	{
		if (destinationType == typeof(decimal))
			return true;
		return base.CanConvertTo (context, destinationType);
	}


	/// <summary>
	/// For a decimal target the value is treated as SqlMoney and converted with ToDecimal; other
	/// targets use the base path with its null and string handling.
	/// </summary>
	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		if (destinationType == typeof(decimal))
			return ((SqlMoney)value).ToDecimal();

		return base.ConvertTo (context, culture, value, destinationType);
	}
	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		// Decimal inputs become SqlMoney directly; other inputs go through the prototype.
		if (value is decimal)
			return new SqlMoney((decimal)value);
		return base.ConvertFrom(context, culture, value);
	}

}

internal class SqlSingleConverter : SqlTypeConverter
{
	public SqlSingleConverter() : base(SqlSingle.Null){}
}

internal class SqlStringConverter : SqlTypeConverter
{
	public SqlStringConverter() : base(SqlString.Null){}
}

internal class SqlXmlConverter : SqlTypeConverter
{
	public SqlXmlConverter() : base(SqlXml.Null){}
}
