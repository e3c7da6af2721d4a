/*
 * Decodes varbinary fields: in-row data uses the inherited binary trimming, while off-row data
 * goes to the parser the shared service holds for image. The specific form unwraps an IMdfValue
 * result before building the SqlBinary.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal class VarbinaryTypeParser : BinaryTypeParser {
		private readonly SqlTypeService parsers;

		public VarbinaryTypeParser(SqlTypeService parsers) {
			this.parsers = parsers;
		}

		public override SqlType SqlType {
			get { return SqlType.Varbinary; }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader pageReader) {
			if (data == null)
				return SqlBinary.Null;
			object val = InternalGetValue(data, column, pageReader);
			if (val is IMdfValue)
				val = ((IMdfValue)val).Value;
			return new SqlBinary((byte[])val);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader pageReader) {
			return parsers.GetTypeParser((int)SqlType.Image).GetValue(data, column, pageReader);
		}
	}
}
