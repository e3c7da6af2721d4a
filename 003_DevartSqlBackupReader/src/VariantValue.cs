/*
 * Holds a sql_variant's base type id, precision, scale, maximum length, collation id and decoded
 * values. A static table keyed by base type id supplies default metadata. GetEmptyVariant copies
 * an entry, the setters then overwrite precision and scale or length and collation, and internal
 * setters store the plain and specific values.
 */
using System.Collections.ObjectModel;

namespace Devart.SqlBackupReader
{
	public class VariantValue: IMdfValue
	{
		/// <summary>
		/// Keys each template by its BaseTypeId cast to SqlType, so the ids must be unique or
		/// filling the table throws.
		/// </summary>
		private class SqlVariantInternalCollection: KeyedCollection<SqlType, VariantValue>
		{
			protected override SqlType GetKeyForItem(VariantValue item)
			{
				return (SqlType)item.BaseTypeId;
			}
		}

		/// <summary>
		/// The arguments are base type id, precision, scale and maximum length, in constructor
		/// order.
		/// </summary>
		private static readonly SqlVariantInternalCollection emptyVariants = new SqlVariantInternalCollection()
		{
			new VariantValue(0, 0, 0, 0),
			new VariantValue(34, 0, 0, 16),
			new VariantValue(35, 0, 0, 16),
			new VariantValue(36, 0, 0, 16),
			new VariantValue(40, 10, 0, 3),
			new VariantValue(41, 16, 7, 5),
			new VariantValue(42, 27, 7, 8),
			new VariantValue(43, 34, 7, 10),
			new VariantValue(48, 3, 0, 1),
			new VariantValue(52, 5, 0, 2),
			new VariantValue(56, 10, 0, 4),
			new VariantValue(58, 16, 0, 4),
			new VariantValue(59, 24, 0, 4),
			new VariantValue(60, 19, 4, 8),
			new VariantValue(61, 23, 3, 8),
			new VariantValue(62, 53, 0, 8),
			new VariantValue(98, 0, 0, 8016),
			new VariantValue(99, 0, 0, 16),
			new VariantValue(104, 1, 0, 1),
			new VariantValue(106, 38, 38, 17),
			new VariantValue(108, 38, 38, 17),
			new VariantValue(122, 10, 4, 4),
			new VariantValue(127, 19, 0, 8),
			new VariantValue(165, 0, 0, 8000),
			new VariantValue(167, 0, 0, 8000),
			new VariantValue(173, 0, 0, 8000),
			new VariantValue(175, 0, 0, 8000),
			new VariantValue(189, 0, 0, 8),
			new VariantValue(231, 0, 0, 8000),
			new VariantValue(239, 0, 0, 8000),
			new VariantValue(241, 0, 0, -1),
		};

		private int baseTypeId;
		private int precision;
		private int scale;
		private int maxLength;
		private int? collationId;

		private object value;
		private object specificValue;

		public int BaseTypeId
		{
			get { return baseTypeId; }
		}

		public int Precision
		{
			get { return precision; }
		}

		public int Scale
		{
			get { return scale; }
		}

		public int MaxLength
		{
			get { return maxLength; }
		}

		public int? CollationId
		{
			get { return collationId; }
		}

		public string Collation
		{
			// Null when no collation id is set; otherwise CollationHelper maps the id to a name.
			get { return collationId.HasValue ? CollationHelper.CollationNameFromId(collationId.Value) : null; }
		}

		public object SpecificValue
		{
			get { return specificValue; }
			internal set { this.specificValue = value; }
		}

		public object Value
		{
			get { return value; }
			internal set { this.value = value; }
		}

		public long Length
		{
			// Computed from the current value and base type on each read, so it follows later
			// changes to Value.
			get { return SqlBackupDataReader.GetDataLength(value, (SqlType)baseTypeId); }
		}

		private VariantValue(int baseTypeId, int precision, int scale, int maxLength)
		{
			this.baseTypeId = baseTypeId;
			this.precision = precision;
			this.scale = scale;
			this.maxLength = maxLength;
			this.collationId = null;
			this.value = null;
		}

		internal static VariantValue GetEmptyVariant(SqlType sqlType)
		{
			// Every template field is a value type or still null, so the shallow clone lets
			// setters change the copy without touching the shared template. An id not in the table
			// throws KeyNotFoundException.
			return (VariantValue) emptyVariants[sqlType].MemberwiseClone();
		}

		internal void SetPrecisionAndScale(int precision, int scale)
		{
			this.precision = precision;
			this.scale = scale;
		}

		internal void SetMaxLengthAndCollation(int maxLength, int? collationId)
		{
			this.maxLength = maxLength;
			this.collationId = collationId;
		}
	}
}
