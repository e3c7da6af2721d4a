/*
 * Base for the per-type parsers. The public GetValue and GetSpecificValue check whether the field
 * is stored in the row and route it to the two-argument hooks. When a page reader is given, data
 * held elsewhere goes to the three-argument hooks instead, and subclasses override the hooks they
 * support.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {
	internal abstract class SqlTypeParser {
		public abstract SqlType SqlType { get; }

		public virtual System.Type DataType {
			get {
				return null;
			}
		}

		public virtual System.Type SpecificType {
			get {
				return null;
			}
		}

		public object GetValue(FieldByteData data, MdfColumn column) {
			// Without a page reader, off-row data cannot be followed, so null is returned.
			if (!data.IsInRowData)
				return null;
			return InternalGetValue(data, column);
		}

		public object GetValue(FieldByteData data, MdfColumn column, PageReader reader) {
			if (data.IsInRowData)
				return InternalGetValue(data, column);
			return InternalGetValue(data, column, reader);
		}

		public object GetSpecificValue(FieldByteData data, MdfColumn column) {
			// A null field still reaches the hook, so the subclass can return its typed Null.
			if ((data != null) && !data.IsInRowData)
				return null;
			return InternalGetSpecificValue(data, column);
		}

		public object GetSpecificValue(FieldByteData data, MdfColumn column, PageReader reader) {
			if ((data == null) || data.IsInRowData)
				return InternalGetSpecificValue(data, column);
			return InternalGetSpecificValue(data, column, reader);
		}

		protected abstract object InternalGetValue(FieldByteData data, MdfColumn column);

		/// <summary>
		/// The off-row and specific hooks return null for types that do not override them.
		/// </summary>
		protected virtual object InternalGetValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return null;
		}

		protected virtual object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
			return null;
		}

		protected virtual object InternalGetSpecificValue(FieldByteData data, MdfColumn column, PageReader reader) {
			return null;
		}
	}
}
