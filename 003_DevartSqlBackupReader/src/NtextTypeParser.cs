/*
 * Overrides only the off-row path, wrapping the field and page reader in a TextValue that decodes
 * with Encoding.Unicode.
 */
using System.Text;

namespace Devart.SqlBackupReader
{
	internal class NtextTypeParser: TextTypeParser
	{
		public NtextTypeParser()
		{
		}

		public override SqlType SqlType
		{
			get { return SqlType.Ntext; }
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader reader)
		{
			return new TextValue(reader, (ByteData)data, Encoding.Unicode);
		}
	}	
}
