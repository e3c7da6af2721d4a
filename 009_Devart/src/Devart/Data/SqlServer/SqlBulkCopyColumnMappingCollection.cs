using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using Devart.Common;
using Devart.Data;

namespace Devart.Data.SqlServer
{
    /// <summary>
    /// Represents a collection of mappings between source columns and destination columns for an <see cref="SqlBulkCopy"/> instance.
    /// </summary>
    public class SqlBulkCopyColumnMappingCollection : CollectionBase
	{
        /// <summary>
        /// This is the owning bulk copy instance. Every mutating member checks that it has not been
        /// disposed before changing the list.
        /// </summary>
        private SqlBulkCopy bulkCopy;

		/// <summary>
		/// Internal, so a collection is only ever created by SqlBulkCopy, and the reference is
		/// always supplied there.
		/// </summary>
		internal SqlBulkCopyColumnMappingCollection(SqlBulkCopy bulkCopy)
		{
            this.bulkCopy = bulkCopy;
		}

        /// <summary>
        /// Adds the specified column mapping to the collection.
        /// </summary>
        /// <param name="bulkCopyColumnMapping">A column mapping to add to the collection. The source and destination columns referenced in the column mapping must be already defined by the <see cref="SqlBulkCopy"/> instance.</param>
        /// <returns>A column mapping that is the newly added element.</returns>
		public SqlBulkCopyColumnMapping Add(SqlBulkCopyColumnMapping bulkCopyColumnMapping)
		{
            // The dispose check runs before the list is touched, so a disposed owner leaves the
            // collection unchanged.
            CheckDisposed();
			// The mapping is stored as given, so later changes to it through its setters show up
			// when it is converted. The same object can be added twice.
			List.Add(bulkCopyColumnMapping);
            return bulkCopyColumnMapping;
		}

        /// <summary>
        /// Creates a new column mapping and adds it to the collection.
        /// </summary>
        /// <param name="sourceColumnIndex">The source column that is mapped to a column in the destination table.</param>
        /// <param name="destinationColumnIndex">The column in the destination table that is mapped to a source column.</param>
        /// <returns>A column mapping that is the newly added element.</returns>
		public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, int destinationColumnIndex)
		{
            CheckDisposed();
			// A negative index makes the mapping constructor throw before anything is added, so
			// the list never holds a half-built mapping.
			SqlBulkCopyColumnMapping value = new SqlBulkCopyColumnMapping(sourceColumnIndex, destinationColumnIndex);
			List.Add(value);
			return value;
		}

        /// <summary>
        /// Creates a new column mapping and adds it to the collection.
        /// </summary>
        /// <param name="sourceColumnIndex">The column in the source rows that is mapped to a column in the destination table.</param>
        /// <param name="destinationColumn">The column in the destination table that is mapped to a source column.</param>
        /// <returns>A column mapping that is the newly added element.</returns>
		public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, string destinationColumn)
		{
            CheckDisposed();
			SqlBulkCopyColumnMapping value = new SqlBulkCopyColumnMapping(sourceColumnIndex, destinationColumn);
			List.Add(value);
			return value;
		}

        /// <summary>
        /// Creates a new column mapping and adds it to the collection.
        /// </summary>
        /// <param name="sourceColumn">The name of the column being mapped in the source rows.</param>
        /// <param name="destinationColumnIndex">The column in the destination table that is mapped to a source column.</param>
        /// <returns>A column mapping that is the newly added element.</returns>
		public SqlBulkCopyColumnMapping Add(string sourceColumn, int destinationColumnIndex)
		{
            CheckDisposed();
			SqlBulkCopyColumnMapping value = new SqlBulkCopyColumnMapping(sourceColumn, destinationColumnIndex);
			List.Add(value);
			return value;
		}

        /// <summary>
        /// Creates a new column mapping and adds it to the collection.
        /// </summary>
        /// <param name="sourceColumn">The column in the source rows that is mapped to a column in the destination table.</param>
        /// <param name="destinationColumn">The column in the destination table that is mapped to a source column.</param>
        /// <returns>A column mapping that is the newly added element.</returns>
		public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn)
		{
            CheckDisposed();
			SqlBulkCopyColumnMapping value = new SqlBulkCopyColumnMapping(sourceColumn, destinationColumn);
			List.Add(value);
			return value;
		}

        /// <summary>
        /// Determines if the collection contains a specific column mapping.
        /// </summary>
        /// <param name="value">A column mapping to locate in the collection.</param>
        /// <returns>true if the column mapping is in the collection; otherwise false.</returns>
		public bool Contains(SqlBulkCopyColumnMapping value)
		{
			// Lookups compare by reference, since this class does not override Equals. A new
			// mapping with equal columns is not found.
			return List.Contains(value);
		}

        /// <summary>
        /// Copies the elements of the collection to a specified array.
        /// </summary>
        /// <param name="array">The array to copy the elements of the collection to.</param>
        /// <param name="index">The index of where to begin copying elements to the array.</param>
		public void CopyTo(SqlBulkCopyColumnMapping[] array, int index)
		{
			// This uses the base list's CopyTo, so the array must have room for Count items
			// starting at index.
			List.CopyTo(array, index);
		}

		/// <summary>
		/// Clears the collection of any column mappings.
		/// </summary>
		public void Clear()
		{
            CheckDisposed();
			List.Clear();
		}

        /// <summary>
        /// Specifies the index of a specific column mapping within the collection.
        /// </summary>
        /// <param name="value">A column mapping to locate in the collection.</param>
        /// <returns>If found, the index of the column mapping; otherwise, -1.</returns>
		public int IndexOf(SqlBulkCopyColumnMapping value)
		{
			// Like Contains, this does not check for disposal, so reads still work after the owner
			// is disposed.
			return List.IndexOf(value);
		}

        /// <summary>
        /// Inserts a column mapping into the collection at a specific location.
        /// </summary>
        /// <param name="index">The location in the collection for the column mapping.</param>
        /// <param name="value">A column mapping to locate in the collection.</param>
		public void Insert(int index, SqlBulkCopyColumnMapping value)
		{
            CheckDisposed();
			List.Insert(index, value);
		}

        /// <summary>
        /// Removes the specified column mapping from the collection.
        /// </summary>
        /// <param name="value">A column mapping to locate in the collection.</param>
		public void Remove(SqlBulkCopyColumnMapping value)
		{
            CheckDisposed();
            // The null check runs after the dispose check, so a disposed owner is reported first.
            // The argument name passed here differs from the parameter name.
            Utils.CheckArgumentNull(value, "columnMapping");
			// Removing a mapping that is not in the list goes through the base list's Remove.
			List.Remove(value);
		}

        /// <summary>
        /// Removes a column mapping at a specified location.
        /// </summary>
        /// <param name="index">The location in the collection of the mapping to remove.</param>
		public void RemoveAt(int index)
		{
            CheckDisposed();
			List.RemoveAt(index);
		}

        /// <summary>
        /// Forwards to the owner so that all mutators share one disposal rule.
        /// </summary>
        void CheckDisposed()
		{
            bulkCopy.CheckDisposed();
		}


        /// <summary>
        /// Gets the <see cref="SqlBulkCopyColumnMapping"/> object at a specified ordinal position in the collection.
        /// </summary>
        /// <value>A <see cref="SqlBulkCopyColumnMapping"/> object that presents a mapping between an item in the source data object.</value>
		public SqlBulkCopyColumnMapping this[int index]
		{
			get
			{
				// The cast cannot fail for items added through this class's typed methods. The
				// index is bounds-checked by the base list.
				return (SqlBulkCopyColumnMapping)List[index];
			}
		}	
	}
}
