/*
 * Decodes xml fields on top of the image parser. The off-row value wraps the inherited ImageValue
 * in an XmlValue, and the specific value exposes it as a stream through MdfXmlStream inside a
 * SqlXml.
 */
using System.Data.SqlTypes;
using System.IO;

namespace Devart.SqlBackupReader {
	internal class XmlTypeParser : ImageTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Xml; }
		}

		public override System.Type DataType {
			get { return typeof(string); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlXml); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			if (data == null)
				return SqlXml.Null;
			else
				return InternalGetSpecificValue(data, column, null);
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return new SqlXml((Stream)new MdfXmlStream((ImageValue)base.InternalGetValue(data, column, reader)));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return new XmlValue((ImageValue)base.InternalGetValue(data, column, reader));
		}
	}
}
