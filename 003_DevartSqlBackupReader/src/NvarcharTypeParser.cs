/*
 * Decodes nvarchar fields: in-row data uses the inherited nchar decoding, while off-row data goes
 * to the parser the shared service holds for ntext. The specific form unwraps an IMdfValue result
 * into a SqlString.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader
{
	internal class NvarcharTypeParser: NcharTypeParser
	{
		private readonly SqlTypeService parsers;

		public NvarcharTypeParser(SqlTypeService parsers)
		{
			this.parsers = parsers;
		}

		public override SqlType SqlType
		{
			get { return SqlType.Nvarchar; }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader pageReader)
		{
			if (data == null)
				return SqlString.Null;
			object val = InternalGetValue(data, column, pageReader);
			// The delegated parser may return a wrapper, and its Value holds the string.
			if (val is IMdfValue)
				val = ((IMdfValue)val).Value;
			return new SqlString((string)val);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader pageReader)
		{
			return parsers.GetTypeParser((int)SqlType.Ntext).GetValue(data, column, pageReader);
		}
	}
}
