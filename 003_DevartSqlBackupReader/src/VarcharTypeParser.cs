/*
 * Decodes varchar fields: in-row data uses the inherited collation-based decoding and space
 * trimming, while off-row data goes to the parser the shared service holds for text. The specific
 * form unwraps an IMdfValue result into a SqlString.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader
{
	internal class VarcharTypeParser: CharTypeParser
	{
		private readonly SqlTypeService parsers;

		public VarcharTypeParser(SqlTypeService parsers)
		{
			this.parsers = parsers;
		}

		public override SqlType SqlType
		{
			get { return SqlType.Varchar; }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader pageReader)
		{
			if (data == null)
				return SqlString.Null;
			object val = InternalGetValue(data, column, pageReader);
			if (val is IMdfValue)
				val = ((IMdfValue)val).Value;
			return new SqlString((string)val);
		}
		
		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader pageReader)
		{
			return parsers.GetTypeParser((int)SqlType.Text).GetValue(data, column, pageReader);
		}
	}
}
