/*
 * Decodes decimal and numeric fields: a sign byte and 32-bit words become a SqlDecimal with the
 * column's precision and scale, and the plain value converts that to decimal, or to double when it
 * cannot fit. Numeric differs only in the type it reports.
 */
using System.Data.SqlTypes;
using System.Globalization;
using System;

namespace Devart.SqlBackupReader {
	internal class DecimalTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Decimal; }
		}

		public override System.Type DataType {
			get { return typeof(decimal); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlDecimal); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlDecimal.Null;

			// The first byte is the sign, and only the value 1 means positive.
			bool positive = data[0] == 1;

			int[] val = new int[] {
				0,
				0,
				0,
				0
			};
			int i = 0;
			// Words start at offset 1, four bytes each, so a 9-byte field fills val[0] and val[1]
			// and leaves the rest zero.
			for (int f = 1; f < data.Size; f += 4) {
				val[i] = data.ReadInt32(f);
				i++;
			}

			return new SqlDecimal((byte)column.Precision, (byte)column.Scale, positive, val);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			SqlDecimal sqlDecimal = ((SqlDecimal)InternalGetSpecificValue(data, column));
			if (sqlDecimal.IsNull)
				throw new SqlNullValueException();
			int[] values = sqlDecimal.Data;
			// System.Decimal holds only three words and a scale up to 28. Beyond that, the value
			// goes through its invariant string form and falls back to double if parsing
			// overflows.
			if (values[3] != 0 || sqlDecimal.Scale > 28) {
				try {
					return Decimal.Parse(sqlDecimal.ToString(), CultureInfo.InvariantCulture);
				} catch (OverflowException) {
					return sqlDecimal.ToDouble();
				}
			} else {
				return new decimal(values[0], values[1], values[2], !sqlDecimal.IsPositive, (byte)sqlDecimal.Scale);
			}
		}
	}

	internal class NumericTypeParser : DecimalTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Numeric; }
		}

	}
}
