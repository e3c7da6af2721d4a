using System;
using System.Data.SqlTypes;
using System.IO;
using System.Text;

namespace Devart.SqlBackupReader {
	/// <summary>
	/// image: in-row bytes, or a pointer to text pages read through the page reader.
	/// </summary>
	internal class ImageTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Image; }
		}

		public override System.Type DataType {
			get { return typeof(byte[]); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlBinary); }
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return InternalGetValue(data, column, null);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return new ImageValue(reader, data);
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			return InternalGetSpecificValue(data, column, null);
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader reader) {
			if (data == null)
				return SqlBinary.Null;
			return new SqlBinary((byte[])((IMdfValue)InternalGetValue(data, column, reader)).Value);
		}
	}

	/// <summary>
	/// text: single-byte text in the column's collation, in-row or on text pages.
	/// </summary>
	internal class TextTypeParser : SqlTypeParser {
		public override SqlType SqlType {
			get { return SqlType.Text; }
		}

		public override System.Type DataType {
			get { return typeof(string); }
		}

		public override System.Type SpecificType {
			get { return typeof(SqlString); }
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
			return InternalGetValue(data, column, null);
		}

		protected override object InternalGetValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return new TextValue(reader, data, CollationHelper.GetEncoding(column.CollationId));
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			return InternalGetSpecificValue(data, column, null);
		}

		protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader reader) {
			if (data == null)
				return SqlString.Null;
			return new SqlString((string)((IMdfValue)InternalGetValue(data, column, reader)).Value);
		}
	}

	internal class ImageValue : LobValue {
		public ImageValue(PageReader pageReader, ByteData data)
			: this(pageReader, data, 0) {
		}

		private ImageValue(PageReader pageReader, ByteData data, int startOffset)
			: base(pageReader, startOffset) {
			InitLob(data);
		}

		protected override LobValue GetLobValue(PageReader pageReader, ByteData data, int startOffset) {
			return new ImageValue(pageReader, data, startOffset);
		}

		/// <summary>
		/// The whole value; fragments on text pages are gathered on first use.
		/// </summary>
		public byte[] GetBytes() {
			if (value == null) {
				byte[] result = new byte[Length];
				int read = GetValue(StartOffset, result, 0, result.Length);
				if (read != result.Length)
					throw new MdfStructureException("Incomplete large value.");
				value = result;
			}
			return value;
		}

		public override object Value {
			get { return GetBytes(); }
		}
	}

	internal class TextValue : LobValue {
		private readonly Encoding encoding;
		private readonly ImageValue bytes;

		public TextValue(PageReader pageReader, ByteData data, Encoding encoding)
			: base(pageReader, 0) {
			this.encoding = encoding;
			this.bytes = new ImageValue(pageReader, data);
		}

		protected override LobValue GetLobValue(PageReader pageReader, ByteData data, int startOffset) {
			throw new NotSupportedException();
		}

		public override long Length {
			get { return bytes.Length; }
		}

		public override object Value {
			get { return encoding.GetString(bytes.GetBytes()); }
		}
	}

	/// <summary>
	/// An xml value as text: stored UTF-16 (with its byte order mark) or UTF-8 text is decoded;
	/// the binary XML form is not.
	/// </summary>
	internal class XmlValue : IMdfValue {
		private readonly ImageValue imageValue;

		public XmlValue(ImageValue imageValue) {
			this.imageValue = imageValue;
		}

		public long Length {
			get { return imageValue.Length; }
		}

		public object Value {
			get { return GetText(imageValue.GetBytes()); }
		}

		internal static string GetText(byte[] data) {
			if (data.Length >= 2 && data[0] == 0xDF && data[1] == 0xFF)
				throw new NotSupportedException("Binary XML values are not decoded.");
			if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
				return Encoding.Unicode.GetString(data, 2, data.Length - 2);
			return Encoding.UTF8.GetString(data);
		}
	}

	/// <summary>
	/// The text of an xml value as a UTF-8 stream, as SqlXml reads it.
	/// </summary>
	internal class MdfXmlStream : MemoryStream {
		public MdfXmlStream(ImageValue imageValue)
			: base(Encoding.UTF8.GetBytes(XmlValue.GetText(imageValue.GetBytes())), false) {
		}
	}
}
