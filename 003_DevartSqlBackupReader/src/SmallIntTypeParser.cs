/*
 * Decodes smallint fields by reading a 16-bit integer at offset 0, returned as short, or as
 * SqlInt16 with SqlInt16.Null for a null field.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class SmallIntTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Smallint; }
		}

		public override System.Type DataType {
			get { return typeof(short); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlInt16); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlInt16.Null;
			return new SqlInt16(data.ReadInt16(0));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadInt16(0);
		}
	}
}
