/*
 * Decodes fixed-length binary fields into byte[] or SqlBinary. The specific form reuses the plain
 * decoding and only adds SqlBinary.Null for a null field.
 */
using System.Data.SqlTypes;
using System;

namespace Devart.SqlBackupReader {
	internal class BinaryTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Binary; }
		}

		public override System.Type DataType {
			get { return typeof(byte[]); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlBinary); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlBinary.Null;
			return new SqlBinary((byte[])InternalGetValue(data, column));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			// Trailing zero bytes are cut unless the column is ANSI padded. For example, bytes 01
			// 02 00 00 stop at index 2 and give {01, 02}, and an all-zero field gives an empty
			// array.
			int index = data.Size;
			if ((column.Status & ColumnStatus.is_ansi_padded) == 0) {
				for (; index > 0; --index)
					if (data[index - 1] != 0)
						break;
			}

			return data.ReadBinary(0, index);
		}
	}
}
