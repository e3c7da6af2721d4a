/*
 * Decodes tinyint fields as the field's first byte, returned as byte, or as SqlByte with
 * SqlByte.Null when the field is null.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class TynyIntTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Tinyint; }
		}

		public override System.Type DataType {
			get { return typeof(byte); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlByte); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlByte.Null;
			return new SqlByte(data[0]);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data[0];
		}
	}
}
