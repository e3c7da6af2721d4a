/*
 * Decodes column bytes into .NET values, with one SqlTypeParser subclass per SQL type. Each
 * subclass reports its SqlType, the plain CLR type and the type returned as the specific value.
 * InternalGetValue builds the plain value. InternalGetSpecificValue maps null data to the type's
 * null marker, or plain null, and otherwise mostly wraps the plain value. DateTimeDecoder holds
 * the little-endian day and time-unit arithmetic shared by date, time, datetime2 and
 * datetimeoffset. The sql_variant parser reads a header, builds a column that describes the
 * embedded value, and passes a window over the rest of the bytes to that type's parser from the
 * shared SqlTypeService.
 */
using System;
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class UniqueidentifierTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Uniqueidentifier; }
		}

		public override System.Type DataType {
			get { return typeof(Guid); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlGuid); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlGuid.Null;
			return new SqlGuid((Guid)InternalGetValue(data, column));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// Guid(byte[]) reads the first three fields little-endian and the last eight bytes in
			// order, so the 16 stored bytes are passed through without reordering.
			return new Guid(data.ReadBinary(0, 16));
		}
	}

	/// <summary>
	/// Shared decoding of the date and time types: a date is a 3-byte day count from 0001-01-01, a
	/// time a 3 to 5 byte count of 10^-scale seconds.
	/// </summary>
	internal static class DateTimeDecoder {
		public static DateTime ReadDate(ByteData data, int offset) {
			// The three bytes are combined low byte first: 0x0A, 0x00, 0x00 gives 10 days, which
			// is 0001-01-11.
			int days = data[offset] | (data[offset + 1] << 8) | (data[offset + 2] << 16);
			return new DateTime(1, 1, 1).AddDays(days);
		}

		public static TimeSpan ReadTime(ByteData data, int offset, int length, int scale) {
			long units = 0;
			// The bytes are walked from last to first, so the lowest byte ends up lowest. With
			// length 2, bytes 0xDC and 0x05 give 0x05DC = 1500.
			for (int i = length - 1; i >= 0; i--)
				units = (units << 8) | data[offset + i];
			// Converts the count to 100 ns ticks by multiplying by 10 once for each digit the
			// scale is below 7. At scale 3, 1500 units become 1500 × 10^4 ticks = 1.5 s; scale 7
			// needs no multiplication.
			for (int i = scale; i < 7; i++)
				units *= 10;
			return new TimeSpan(units);
		}
	}

	internal class DateTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Date; }
		}

		public override System.Type DataType {
			get { return typeof(DateTime); }
		}

		public override System.Type SpecificType {
			get { return typeof(DateTime); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return null;
			return InternalGetValue(data, column);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return DateTimeDecoder.ReadDate(data, 0);
		}
	}

	internal class TimeTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Time; }
		}

		public override System.Type DataType {
			get { return typeof(TimeSpan); }
		}

		public override System.Type SpecificType {
			get { return typeof(TimeSpan); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return null;
			return InternalGetValue(data, column);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// The whole field is the time count, so its byte length is the window size, and the
			// column's scale gives its unit.
			return DateTimeDecoder.ReadTime(data, 0, data.Size, column.Scale);
		}
	}

	internal class Datetime2TypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Datetime2; }
		}

		public override System.Type DataType {
			get { return typeof(DateTime); }
		}

		public override System.Type SpecificType {
			get { return typeof(DateTime); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return null;
			return InternalGetValue(data, column);
		}

		/// <summary>
		/// The time part comes first, the 3-byte date last.
		/// </summary>
		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// At scale 7 an 8-byte value has time bytes 0–4 and date bytes 5–7; the date and time
			// are added into one DateTime.
			return DateTimeDecoder.ReadDate(data, data.Size - 3) + DateTimeDecoder.ReadTime(data, 0, data.Size - 3, column.Scale);
		}
	}

	internal class DatetimeoffsetTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Datetimeoffset; }
		}

		public override System.Type DataType {
			get { return typeof(DateTimeOffset); }
		}

		public override System.Type SpecificType {
			get { return typeof(DateTimeOffset); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return null;
			return InternalGetValue(data, column);
		}

		/// <summary>
		/// A UTC datetime2 followed by the offset in minutes.
		/// </summary>
		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// The layout is time, then the 3-byte date, then a 2-byte signed offset. A 10-byte
			// value has time at bytes 0–4, date at 5–7 and offset at 8–9.
			int dateOffset = data.Size - 5;
			DateTime utc = DateTimeDecoder.ReadDate(data, dateOffset) + DateTimeDecoder.ReadTime(data, 0, dateOffset, column.Scale);
			TimeSpan offset = TimeSpan.FromMinutes(data.ReadInt16(data.Size - 2));
			// The stored moment is UTC, so the offset is added to get the local clock time the
			// DateTimeOffset holds: 10:00 with +120 minutes becomes 12:00 +02:00.
			return new DateTimeOffset(utc + offset, offset);
		}
	}

	internal class SmalldatetimeTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Smalldatetime; }
		}

		public override System.Type DataType {
			get { return typeof(DateTime); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlDateTime); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlDateTime.Null;
			return new SqlDateTime((DateTime)InternalGetValue(data, column));
		}

		/// <summary>
		/// Minutes after midnight, then days from 1900-01-01.
		/// </summary>
		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// Words of 600 and 2 give 1900-01-03 10:00. Both words are unsigned, so neither part
			// can go negative.
			return new DateTime(1900, 1, 1).AddDays(data.ReadWord(2)).AddMinutes(data.ReadWord(0));
		}
	}

	internal class DatetimeTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Datetime; }
		}

		public override System.Type DataType {
			get { return typeof(DateTime); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlDateTime); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlDateTime.Null;
			// SqlDateTime(dayTicks, timeTicks) takes the day count from offset 4 and the
			// 1/300-second count from offset 0, and it rejects values outside its supported range.
			return new SqlDateTime(data.ReadInt32(4), data.ReadInt32(0));
		}

		/// <summary>
		/// Three-hundredths of a second after midnight, then days from 1900-01-01.
		/// </summary>
		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// Builds the same SqlDateTime and unwraps it to DateTime: days 1 and time 300 give
			// 1900-01-02 00:00:01.
			return new SqlDateTime(data.ReadInt32(4), data.ReadInt32(0)).Value;
		}
	}

	internal class RealTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Real; }
		}

		public override System.Type DataType {
			get { return typeof(float); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlSingle); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlSingle.Null;
			return new SqlSingle(data.ReadSingle(0));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadSingle(0);
		}
	}

	internal class MoneyTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Money; }
		}

		public override System.Type DataType {
			get { return typeof(decimal); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlMoney); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlMoney.Null;
			return new SqlMoney((decimal)InternalGetValue(data, column));
		}

		/// <summary>
		/// Ten-thousandths as a 64-bit integer stored high half first.
		/// </summary>
		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// The low half is cast to uint so that it is zero-extended; left signed, a value such
			// as -1 would set all 64 bits and wipe out the high half. A high half of 0 with a low
			// half of 12345 gives 1.2345.
			long units = ((long)data.ReadInt32(0) << 32) | (uint)data.ReadInt32(4);
			return (decimal)units / 10000;
		}
	}

	internal class BigIntTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.BigInt; }
		}

		public override System.Type DataType {
			get { return typeof(long); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlInt64); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlInt64.Null;
			return new SqlInt64(data.ReadInt64(0));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadInt64(0);
		}
	}

	/// <summary>
	/// sql_variant: base type, version, the base type's properties, then the value, which the base
	/// type's parser decodes.
	/// </summary>
	internal class SqlVariantTypeParser : SqlTypeParser {
		private readonly SqlTypeService parsers;

		public SqlVariantTypeParser(SqlTypeService parsers) {
			this.parsers = parsers;
		}

		public override SqlType SqlType {
			get { return SqlType.SqlVariant; }
		}

		public override System.Type DataType {
			get { return typeof(object); }
		}

		public override System.Type SpecificType {
			get { return typeof(object); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return null;
			// Decodes the whole variant and keeps only its specific value, so the embedded value
			// is decoded in both its plain and its specific form.
			return ((VariantValue)InternalGetValue(data, column)).SpecificValue;
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// Byte 0 is cast straight to SqlType; byte 1 is not read, so the type properties begin
			// at offset 2.
			SqlType baseType = (SqlType)data[0];
			VariantValue variant = VariantValue.GetEmptyVariant(baseType);
			int offset = 2;
			int length = variant.MaxLength;
			int scale = variant.Scale;
			switch (baseType) {
				case SqlType.Decimal:
				case SqlType.Numeric:
					// For decimal and numeric, byte 2 is the precision and byte 3 the scale, and
					// the value starts at byte 4.
					variant.SetPrecisionAndScale(data[2], data[3]);
					scale = data[3];
					offset = 4;
					length = data.Size - offset;
					break;
				case SqlType.Time:
				case SqlType.Datetime2:
				case SqlType.Datetimeoffset:
					// For the time-based types, byte 2 is the only property (the scale), and the
					// value starts at byte 3.
					scale = data[2];
					variant.SetPrecisionAndScale(variant.Precision, scale);
					offset = 3;
					length = data.Size - offset;
					break;
				case SqlType.Binary:
				case SqlType.Varbinary:
					// For binary types, a 2-byte maximum length sits at offset 2 with no
					// collation, and the value starts at byte 4.
					variant.SetMaxLengthAndCollation(data.ReadInt16(2), null);
					offset = 4;
					length = data.Size - offset;
					break;
				case SqlType.Char:
				case SqlType.Varchar:
				case SqlType.Nchar:
				case SqlType.Nvarchar:
					// For character types, the maximum length is at offset 2 and the collation id
					// at offset 4, and the value starts at byte 9.
					variant.SetMaxLengthAndCollation(data.ReadInt16(2), data.ReadInt32(4));
					offset = 9;
					length = data.Size - offset;
					break;
				default:
					// No properties: the value follows the 2-byte header directly, so a 6-byte
					// variant gives a 4-byte value at offset 2.
					length = data.Size - offset;
					break;
			}
			// The base type's code selects a registered parser; a code with no parser throws
			// ArgumentException instead of returning a partial variant.
			SqlTypeParser parser = parsers.GetTypeParser((int)baseType);
			if (parser == null)
				throw new ArgumentException(string.Format("Unsupported sql_variant base type {0}.", (int)baseType));
			// This column describes the embedded value. It keeps the outer column's name and
			// colid, uses the base type, the computed length and the variant's precision, the
			// scale read above, and a collation of 0 when the variant has none.
			MdfColumn valueColumn = new MdfColumn(column.Name, (int)baseType, length, ColumnStatus.is_ansi_padded,
				column.Colid, variant.Precision, scale, variant.CollationId ?? 0, parser);
			// A window over the value bytes only, with bit position 0, so the base parser reads
			// from offset 0.
			FieldByteData valueData = new FieldByteData(data, offset, length, 0);
			object value = parser.GetValue(valueData, valueColumn);
			// Unwraps IMdfValue results so that Value holds the underlying value.
			if (value is IMdfValue)
				value = ((IMdfValue)value).Value;
			variant.Value = value;
			// Decodes the same bytes a second time to get the specific form.
			variant.SpecificValue = parser.GetSpecificValue(valueData, valueColumn);
			return variant;
		}
	}
}
