/*
 * Decodes timestamp fields as raw bytes with every byte kept, returned as byte[] or wrapped in
 * SqlBinary, with SqlBinary.Null for a null field.
 */
using System.Data.SqlTypes;
using System;

namespace Devart.SqlBackupReader
{
	internal class TimestampTypeParser : SqlTypeParser
	{
		public override SqlType SqlType
		{
			get { return SqlType.Timestamp; }
		}

		public override System.Type DataType
		{
			get { return typeof(byte[]); }
		}

		public override System.Type SpecificType
		{
			get { return typeof(SqlBinary); }
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column)
		{
			if (data == null)
				return SqlBinary.Null;
			return new SqlBinary((byte[])InternalGetValue(data, column));
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column)
		{
			return data.ReadBinary(0, data.Size);
		}
	}
}
