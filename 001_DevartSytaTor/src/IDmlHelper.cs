using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Devart.SytaTor.Data;
using Devart.SytaTor.Repository.Obsolete;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents DML SQL generator helper.</summary>
	public interface IDmlGenerator
	{
    /// <summary>
    /// Gets or sets the options that control how DML statements are generated.
    /// </summary>
    IOptionGroup Options { get; set; }

		/// <summary>
		/// Gets the ID of the data provider whose SQL dialect the generator emits.
		/// </summary>
		System.Guid Provider { get; }

		/// <summary>If specified, syntax of the result command text will be formatted by the result of the resolving of this expression.</summary>
    ICodeFormatter Formatter { get; set; }


		/// <summary>Generates SELECT statement with specified list of WHERE expressions.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML columns.</param>
    string GenerateSelect(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates SELECT statement with specified list of WHERE expressions.</summary>
		/// <param name="stream">Stream to write the SQL script.</param>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML columns.</param>
    void GenerateSelect(TextWriter stream, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates INSERT statement with specified list of WHERE expressions.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		string GenerateInsert(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates INSERT statement with specified list of WHERE expressions.</summary>
		/// <param name="stream">Stream to write the SQL script.</param>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		void GenerateInsert(TextWriter stream, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates UPDATE statement with specified list of WHERE expressions.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		string GenerateUpdate(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates UPDATE statement with specified list of WHERE expressions.</summary>
		/// <param name="stream">Stream to write the SQL script.</param>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		void GenerateUpdate(TextWriter stream, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates DELETE statement with specified list of WHERE expressions.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		string GenerateDelete(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates DELETE statement with specified list of WHERE expressions.</summary>
		/// <param name="stream">Stream to write the SQL script.</param>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		void GenerateDelete(TextWriter stream, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates REPLACE statement with specified list of WHERE expressions.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		string GenerateReplace(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates REPLACE statement with specified list of WHERE expressions.</summary>
		/// <param name="stream">Stream to write the SQL script.</param>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		void GenerateReplace(TextWriter stream, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Generates just DML value pairs joined by comma delimiter.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlValues">DML values.</param>
		string GenerateValuesList(DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

		/// <summary>Formats specified column DML value by its param declaration and column type.</summary>
		/// <param name="dmlParams">DML operation parameters.</param>
		/// <param name="dmlColumn">DML value.</param>
		/// <param name="value">DML value.</param>
		string FormatValue(DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value);
	}

	/// <summary>Describes helper that alter object owned by database source to generate source-specific DML commands.</summary>
	public interface IDmlObjectHelper
	{
		/// <summary>
		/// Gets a value indicating whether the pre-DML statements change the session in a way that
		/// cannot be undone, so callers cannot rely on restoring the session state after the DML
		/// runs.
		/// </summary>
		bool PreDmlModifiesSessionIrreversibly { get; }

		/// <summary>Gets the sequence of T-SQL commands that need to execute before executing of the SQL DML commands.</summary>
		/// <param name="table">Database table.</param>
		/// <param name="usedColumns">List of used columns indexes.</param>
		/// <returns>Array of pre-DML commands that will be executing before DML operation itself will executed.</returns>
		IList<string> GetPreDmlStatements(IDbTable table, IList<int> usedColumns);

		/// <summary>Gets the sequence of T-SQL commands that need to execute after successful executing of the SQL DML commands.</summary>
		/// <returns>Array of post-DML commands that will be executing whenever single DML statement completes successfully.</returns>
		IList<string> GetPostDmlStatements();

		/// <summary>Determines whether specified column can bee updated.</summary>
		/// <param name="column">Column to check.</param>
		bool CanUpdateColumn(IDbColumn column);

		/// <summary>Determines whether data can be inserted into specified column.</summary>
		/// <param name="column">Column to check.</param>
		bool CanInsertInto(IDbColumn column);
	}

	/// <summary>Defines SQL DML statement.</summary>
	public interface IDmlGeneratorHelper
	{
		/// <summary>Gets or sets the server information.</summary>
		IServerInformation ServerInformation { get; set; }


		/// <summary>Forms the column type to use for the specified source and target types.</summary>
		/// <param name="forSource">Whether source type is processing.</param>
		/// <param name="forSynchronization">Whether synchronization is scripting.</param>
		/// <param name="sourceType">Source column type.</param>
		/// <param name="targetType">Target column type.</param>
		/// <param name="options">Options to build and convert the database dependent types.</param>
		IDbColumnType FormColumnType(bool forSource, bool forSynchronization, IDbColumnType sourceType, IDbColumnType targetType, IOptionGroup options);

		/// <summary>Creates DML columns out of system data table&apos;s columns.</summary>
		/// <param name="isSource">Whether the list of columns is of a source.</param>
		/// <param name="columns">Collection of the data columns.</param>
		/// <param name="mappedColumns">Collection of mapped columns.</param>
		/// <param name="values">Table&apos;s values to add to DML columns.</param>
		/// <param name="isConditional">Whether the column can be used in conditional expression.</param>
		/// <param name="isOrderable">Whether the column can be used in Order by expression.</param>
		/// <param name="isSelectable">Whether the column can be selected.</param>
		/// <param name="options">Options to build and convert database dependent types.</param>
		IList<DmlColumnInfo> CreateDmlColumns(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns, IList<object[]> values, bool isConditional, bool isOrderable, bool isSelectable,

			IOptionGroup options);

		/// <summary>
		/// Creates DML operation parameters for a table; by default the table is referenced by its
		/// full name rather than a short name.
		/// </summary>
		DmlParameters CreateDmlParameters(IDbObject table, bool isUseFullName = true);
		/// <summary>
		/// Refreshes the values held by existing DML columns from the given rows, mapping source
		/// columns to target columns as in CreateDmlColumns.
		/// </summary>
		void UpdateValues(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns, IList<DmlColumnInfo> dmlColumns, IList<object[]> values);
		/// <summary>
		/// Creates a single DML column description; the convert type is the type the value is
		/// formatted as, and the flags mark whether the column may appear in conditions, ORDER BY,
		/// or the select list.
		/// </summary>
		DmlColumnInfo CreateDmlColumnInfo(bool forSource, string name, IDbColumnType columnType, IDbColumnType convertType, IList values, bool isConditional, bool isOrderable, bool isSelectable,

			IOptionGroup options);
  }
}
