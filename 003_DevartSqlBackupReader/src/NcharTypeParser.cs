/*
 * Decodes nchar fields by reading the whole field with ReadString's form that takes no encoding.
 * Unlike the char parser it trims nothing, and the specific form wraps the string in SqlString.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class NcharTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Nchar; }
		}

		public override System.Type DataType {
			get { return typeof(string); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlString); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlString.Null;
			return new SqlString((string)InternalGetValue(data, column));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadString(0, data.Size);
		}
	}
}
