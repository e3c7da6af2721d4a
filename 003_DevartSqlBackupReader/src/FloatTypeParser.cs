/*
 * Decodes float fields to double or SqlDouble. The field size picks between a 4-byte single and an
 * 8-byte double, and the specific form wraps the plain result.
 */
using System.Data.SqlTypes;

namespace Devart.SqlBackupReader {

    internal class FloatTypeParser : SqlTypeParser {

        public override SqlType SqlType {
            get { return SqlType.Float; }
        }

        public override System.Type DataType {
            get { return typeof(double); }
        }

        public override System.Type SpecificType {
            get { return typeof(SqlDouble); }
        }

        protected override object InternalGetSpecificValue(FieldByteData data, MdfColumn column) {
            if (data == null)
                return SqlDouble.Null;
            return new SqlDouble((double)InternalGetValue(data, column));
        }

        protected override object InternalGetValue(FieldByteData data, MdfColumn column) {
            // A 4-byte field is read as a single and widened; any other size is read as an 8-byte
            // double.
            if (data.Size == 4) {
                return (double)data.ReadSingle(0);
            } else {
                return data.ReadDouble(0);
            }
        }
    }
}
