/*
 * Decodes char fields to string or SqlString, taking the text encoding from the column's
 * collation. The specific form wraps the plain string.
 */
using System.Data.SqlTypes;
using System.Text;

namespace Devart.SqlBackupReader {
	internal class CharTypeParser : SqlTypeParser {

		public override SqlType SqlType {
			get { return SqlType.Char; }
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
			Encoding encoding = CollationHelper.GetEncoding(column.CollationId);
			string value = data.ReadString(0, data.Size, encoding);

			// Without ANSI padding, trailing spaces are dropped, so a stored "ab  " comes back as
			// "ab". Padded columns keep their spaces.
			if ((column.Status & ColumnStatus.is_ansi_padded) == 0)
				return value.TrimEnd(' ');
			else
				return value;
		}
	}
}
