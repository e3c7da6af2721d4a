/*
 * Decodes smallmoney fields as a 32-bit integer count of ten-thousandths, returned as decimal or
 * SqlMoney.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class SmallmoneyTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Smallmoney; }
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
			// Dividing in decimal keeps four places exactly: a stored 25000 gives 2.5, and -1
			// gives -0.0001.
			return new SqlMoney((decimal)data.ReadInt32(0) / 10000);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return (decimal)data.ReadInt32(0) / 10000;
		}
	}
}
