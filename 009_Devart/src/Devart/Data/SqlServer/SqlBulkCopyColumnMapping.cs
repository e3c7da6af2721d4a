using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Devart.Common;
using Devart.Data;

namespace Devart.Data.SqlServer
{
	/// <summary>
	/// Defines the mapping between a column in a <see cref="SqlBulkCopy"/> instance's data source and a column in the instance's destination table.
	/// </summary>
	public sealed class SqlBulkCopyColumnMapping
	{
		/// <summary>
		/// Each side is held either by name or by ordinal. A non-null name field means the name is
		/// in use, and the matching ordinal field then holds -1.
		/// </summary>
		string destinationColumn;
		int destinationOrdinal;
		int internalDestinationOrdinal;
		int internalSourceOrdinal;
		string sourceColumn;
		int sourceOrdinal;

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBulkCopyColumnMapping"/> class.
        /// </summary>
		public SqlBulkCopyColumnMapping()
		{
			// Only the source side is marked unset here. The destination fields keep their default
			// of 0, so a mapping built this way converts as destination ordinal 0.
			internalSourceOrdinal = -1;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBulkCopyColumnMapping"/> class.
        /// </summary>
        /// <param name="sourceColumnOrdinal">The ordinal position of the source column within the data source.</param>
        /// <param name="destinationOrdinal">The ordinal position of the destination column within the destination table.</param>
		public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, int destinationOrdinal)
		{
			SourceOrdinal = sourceColumnOrdinal;
			DestinationOrdinal = destinationOrdinal;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBulkCopyColumnMapping"/> class.
        /// </summary>
        /// <param name="sourceColumnOrdinal">The zero-based ordinal position of the source column within the data source.</param>
        /// <param name="destinationColumn">The name of the destination column within the destination table.</param>
		public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, string destinationColumn)
		{
			SourceOrdinal = sourceColumnOrdinal;
			DestinationColumn = destinationColumn;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBulkCopyColumnMapping"/> class.
        /// </summary>
        /// <param name="sourceColumn">The name of the column being mapped within the data source.</param>
        /// <param name="destinationOrdinal">The ordinal position of the destination column within the destination table.</param>
		public SqlBulkCopyColumnMapping(string sourceColumn, int destinationOrdinal)
		{
			SourceColumn = sourceColumn;
			DestinationOrdinal = destinationOrdinal;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBulkCopyColumnMapping"/> class.
        /// </summary>
        /// <param name="sourceColumn">The name of the column being mapped within the data source.</param>
        /// <param name="destinationColumn">The name of the destination column within the destination table.</param>
		public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn)
		{
			SourceColumn = sourceColumn;
			DestinationColumn = destinationColumn;
		}

        /// <summary>
        /// Gets or sets the name of the destination column within the destination table.
        /// </summary>
        /// <value>This property defines the name of the column from the destination table that is mapped to the column defined by the <see cref="SourceColumn"/> or <see cref="SourceOrdinal"/> property.</value>
        /// <remarks><para><b>DestinationColumn</b> must always be set to a non-null value when the <b>SqlBulkCopyColumnMapping</b> object is used with a <see cref="SqlBulkCopy"/> instance.</para></remarks>
		public string DestinationColumn
		{
			// A null name reads back as an empty string, so callers never see null. Other code in
			// this class tests the name field itself, not this property.
			get
			{
				if (destinationColumn != null)
				{
					return destinationColumn;
				}
				return string.Empty;
			}
			set
			{
				// Setting a name makes the ordinal -1. The last setter called decides which form
				// the mapping uses.
				destinationOrdinal = internalDestinationOrdinal = -1;
				destinationColumn = value;
			}
		}

        /// <summary>
        /// Gets or sets the ordinal position of the destination column within the destination table, based on the order that the columns were generated in the destination table definition.
        /// </summary>
        /// <value>This property defines the ordinal position of the column from the destination table. The column defined at this position is mapped to the column defined by a <see cref="SourceColumn"/> or <see cref="SourceOrdinal"/> property.</value>
		public int DestinationOrdinal
		{
			get
			{
				return destinationOrdinal;
			}
			set
			{
				// Rejects negatives before anything changes, so an earlier name is kept if this
				// throws. Zero is accepted as the first column.
				if (value < 0)
				{
                    throw new ArgumentOutOfRangeException(ResourceMessages.GetString("ArgOutOfRange", value));
				}
				// Clearing the name is what switches the mapping to ordinal form. ToSqlClient
				// picks its branch on whether the name is null.
				destinationColumn = null;
				destinationOrdinal = internalDestinationOrdinal = value;
			}
		}

        /// <summary>
        /// Gets or sets the name of the column being mapped within the data source.
        /// </summary>
        /// <value>The name of the column from the source data that is mapped to the destination column named in the <see cref="SqlBulkCopy.DestinationTableName"/> property.</value>
        /// <remarks><para><b>SourceColumn</b> must be set to a non-null value when the <b>SqlBulkCopyColumnMapping</b> object is used with an <see cref="SqlBulkCopy"/> instance.</para></remarks>
		public string SourceColumn
		{
			get
			{
				if (sourceColumn != null)
				{
					return sourceColumn;
				}
				return string.Empty;
			}
			set
			{
				// Same rule as the destination side: assigning a name, even null, sets the ordinal
				// to -1.
				sourceOrdinal = internalSourceOrdinal = -1;
				sourceColumn = value;
			}
		}

        /// <summary>
        /// Gets or sets the zero-based ordinal position of the column being mapped within the data source.
        /// </summary>
        /// <value>This property defines the ordinal position of the column from the source data. The column defined at this position is mapped to the destination column named in the <see cref="DestinationColumn"/> or <see cref="DestinationOrdinal"/> property.</value>
		public int SourceOrdinal
		{
			get
			{
				return sourceOrdinal;
			}
			set
			{
				// A negative value throws here, leaving the mapping unchanged. This setter throws
				// IndexOutOfRangeException, while DestinationOrdinal throws
				// ArgumentOutOfRangeException.
				if (value < 0)
				{
                    throw new IndexOutOfRangeException(ResourceMessages.GetString("ArgOutOfRange", value));
				}
				// The source side becomes ordinal-based. For example, after SourceColumn = "Id"
				// then SourceOrdinal = 2, the mapping converts using ordinal 2.
				sourceColumn = null;
				sourceOrdinal = value;
				internalSourceOrdinal = value;
			}
		}

        /// <summary>
        /// Builds the SqlClient mapping from whichever form each side currently holds, giving four
        /// cases. It tests the raw fields, so an assigned null name takes the ordinal path with its
        /// -1.
        /// </summary>
        internal System.Data.SqlClient.SqlBulkCopyColumnMapping ToSqlClient()
		{
			// The source side is checked first, then the destination side within each branch. Each
			// pairing matches one SqlClient constructor.
			if (sourceColumn != null)
			{
				if (destinationColumn == null)
				{
					return new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumn, destinationOrdinal);
				}
				return new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumn, destinationColumn);
			}
			if (destinationColumn == null)
			{
				return new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceOrdinal, destinationOrdinal);
			}
			return new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceOrdinal, destinationColumn);
		}
	}
}
