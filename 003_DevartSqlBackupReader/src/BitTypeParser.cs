/*
 * Decodes bit fields to bool or SqlBoolean from a single bit of the field's first byte.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class BitTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Bit; }
		}

		public override System.Type DataType {
			get { return typeof(bool); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlBoolean); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlBoolean.Null;
			// BitPos picks the bit within the byte: with BitPos 3, byte 0x08 gives true and 0x07
			// gives false.
			return new SqlBoolean(((data[0] & (1 << data.BitPos)) != 0));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return ((data[0] & (1 << data.BitPos)) != 0);
		}
	}
}
