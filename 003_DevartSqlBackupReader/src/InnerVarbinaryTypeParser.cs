/*
 * A varbinary parser that returns every in-row byte unchanged, skipping the binary parser's
 * trailing-zero trim.
 */
namespace Devart.SqlBackupReader {
	internal class InnerVarbinaryTypeParser : VarbinaryTypeParser {
		public InnerVarbinaryTypeParser(SqlTypeService parsers)
			: base(parsers) {
		}

		public override SqlType SqlType {
			get { return SqlType.InnerVarbinary; }
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return data.ReadBinary(0, data.Size);
		}
	}
}
