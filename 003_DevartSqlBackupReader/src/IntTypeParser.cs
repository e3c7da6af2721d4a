/*
 * Decodes int fields by reading a 32-bit integer at offset 0, returned as int, or as SqlInt32 with
 * SqlInt32.Null for a null field.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class IntTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Int; }
		}

		public override System.Type DataType {
			get { return typeof(int); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlInt32); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlInt32.Null;
			return new SqlInt32(data.ReadInt32(0));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadInt32(0);
		}
	}
}
