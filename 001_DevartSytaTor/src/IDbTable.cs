namespace Devart.SytaTor
{
	/// <summary>Represents a database table object.</summary>
	public interface IDbTable : IDbObject, IDependencySortProvider, IDbObjectDescriberHost, IDbColumnsContainer
  {
    /// <summary>
    /// Gets the constraints, indexes and triggers owned by the table.
    /// </summary>
    IDbObjectCollection Constraints { get; }
    IDbObjectCollection Indexes { get; }
    IDbObjectCollection Triggers { get; }

		/// <summary>Gets or sets a comment for table object.</summary>
    string Comment { get; set; }
    
		/// <summary>Gets a status of table object.</summary>
    string Status { get; }

		/// <summary>Gets a value indicating whether a database table object can be edited.</summary>
    bool Editable { get; }

		/// <summary>Gets a value indicating whether a data can be exported from a database table object.</summary>
    bool CanExportData { get; }

		/// <summary>Gets a value indicating whether a data can be imported to a database table object.</summary>
    bool CanImportData { get; }


		/// <summary>Creates a database column with a table object as owner for a column.</summary>
		/// <returns>Created column.</returns>
    IDbColumn CreateColumn();

		/// <summary>Creates an index with a table object as owner for an index.</summary>
		/// <param name="type">Type of an index.</param>
		/// <returns>Created index.</returns>
    IDbObject CreateIndex(string type);

		/// <summary>Creates a constraint with a table object as owner for a constraint.</summary>
		/// <param name="type">Type of a constraint.</param>
		/// <returns>Created constraint.</returns>
    IDbConstraint CreateConstraint(string type);
  }
}
