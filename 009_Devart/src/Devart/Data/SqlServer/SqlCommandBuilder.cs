/*
 * Builds SQL Server insert, update, delete and refresh commands for a SqlDataAdapter from a schema
 * table, using bracket or double-quote identifier quoting and @-prefixed parameter names. The
 * builder hooks the adapter's RowUpdating event; for inserts it temporarily sets AllowDBNull to
 * false in the shared schemaTable for columns whose current value is null, calls the base handler,
 * then restores the saved flags, and may append refresh SQL according to RefreshMode. A caller can
 * install its own schema table with SetSchemaTable. The adjusted copy is kept in
 * originalSchemaTable so that RefreshSchema rebuilds schemaTable from it instead of calling the
 * base. GetSchemaTable caches schemaTable until something clears it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Devart.Common;
using System.Globalization;
using Devart.Data.SqlServer;
using System.ComponentModel;
using DbCommandBuilder = Devart.Common.DbCommandBuilder;
using DbDataAdapter = System.Data.Common.DbDataAdapter;
namespace Devart.Data.SqlServer
{
	public sealed class SqlCommandBuilder : DbCommandBuilder
	{
		/// <summary>
		/// Returned by QuoteSymbols and passed to Utils.SplitItems when UpdatingFields is parsed;
		/// QuoteSymbols hands out this shared static array itself, not a copy.
		/// </summary>
		private static readonly char[] QuoteChars = new char[]
		{
			'[',
			']'
		};

		/// <summary>
		/// Set only by SetSchemaTable, and cleared by SetSchemaTable(null) and Dispose; while
		/// non-null, RefreshSchema rebuilds from it.
		/// </summary>
		DataTable originalSchemaTable;

		/// <summary>
		/// Defaults are brackets with quoting on, so QuoteIdentifier uses the [ ] pair until
		/// QuotePrefix and QuoteSuffix are changed.
		/// </summary>
		public SqlCommandBuilder()
		{
			GC.SuppressFinalize(this);
			QuotePrefix = "[";
			QuoteSuffix = "]";
			Quoted = true;
		}

		public SqlCommandBuilder(SqlDataAdapter adapter)
			: this()
		{
			DataAdapter = adapter;
		}

		/// <summary>
		/// Copies provider type, precision and scale from the schema row onto the parameter; the
		/// cast to SqlParameter means only this provider's parameters are accepted.
		/// </summary>
		protected override void ApplyParameterInfo(DbParameter parameter, DataRow datarow, StatementType statementType, bool whereClause)
		{
			SqlParameter sqlParameter = (SqlParameter)parameter;
			object o = datarow[SchemaTableColumn.ProviderType];
			sqlParameter.SqlType = (SqlType)o;
			sqlParameter.Offset = 0;
			// Parameters with SourceColumnNullMapping set, and all non-UDT types, get an empty
			// UdtTypeName.
			if (SqlType.Udt == sqlParameter.SqlType && !sqlParameter.SourceColumnNullMapping)
			{
				string text;
				// If DataTypeName is null or empty, that value is assigned to UdtTypeName
				// unchanged.
				text = (datarow["DataTypeName"] as string);
				if (!string.IsNullOrEmpty(text))
				{
					string[] array;
					// Each dotted part is quoted on its own and rejoined with dots, so a two-part
					// name is rebuilt as two separately quoted parts.
					array = text.Split(new char[]{'.'});
					text = "";
					for (int i = 0; i < array.Length; i++)
					{
						if (i > 0)
						{
							text += ".";
						}
						text += SqlUtils.QuoteIfNeeded(array[i]);
					}
				}
				sqlParameter.UdtTypeName = text;
			}
			else
			{
				sqlParameter.UdtTypeName = string.Empty;
			}
			o = datarow[SchemaTableColumn.NumericPrecision];
			if (DBNull.Value != o)
			{
				byte precisionInternal;
				// Unboxing needs the cell to hold a short, or an InvalidCastException is thrown;
				// the value 255 becomes 0, so 255 yields 0 while 18 stays 18.
				precisionInternal = (byte)((short)o);
				sqlParameter.PrecisionInternal = (255 == precisionInternal) ? (byte)0 : precisionInternal;
			}
			o = datarow[SchemaTableColumn.NumericScale];
			if (DBNull.Value != o)
			{
				byte scaleInternal;
				scaleInternal = (byte)((short)o);
				sqlParameter.ScaleInternal = (255 == scaleInternal) ? (byte)0 : scaleInternal;
			}
		}

		/// <summary>
		/// Rejects only mismatched pairs for the " and [ prefixes, e.g. prefix "[" with suffix "\""
		/// throws; any other prefix passes.
		/// </summary>
		void CheckQuotePair(string prefix, string suffix)
		{
			if (("\"" == prefix && "\"" != suffix) || ("[" == prefix && "]" != suffix))
			{
				throw new ArgumentException(ResourceMessages.GetString("InvalidPrefixSuffix"));
			}
		}

		/// <summary>
		/// Fills the command's parameters from the server; a System.Data.SqlClient.SqlException is
		/// rethrown wrapped as this provider's SqlException.
		/// </summary>
		public static void DeriveParameters(SqlCommand command)
		{
			Utils.CheckArgumentNull(command, "command");
			// Marks the following try block as a constrained execution region.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				command.DeriveParameterDefinitions();
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				throw SqlException.Wrap(e);
			}
			catch (OutOfMemoryException ex)
			{
				if (command != null && command.Connection != null)
				{
					throw ex;
				}
				throw;
			}
			catch (StackOverflowException ex)
			{
				if (command != null && command.Connection != null)
				{
					throw ex;
				}
				throw;
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				if (command != null && command.Connection != null)
				{
					throw ex;
				}
				throw;
			}
		}

		/// <summary>
		/// The Get*Command overloads return the base result cast to SqlCommand.
		/// </summary>
		public SqlCommand GetDeleteCommand()
		{
			return (SqlCommand)base.GetDeleteCommand();
		}

		public SqlCommand GetDeleteCommand(bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetDeleteCommand(useColumnsForParameterNames);
		}

		public SqlCommand GetInsertCommand()
		{
			return (SqlCommand)base.GetInsertCommand();
		}

		public SqlCommand GetInsertCommand(bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetInsertCommand(useColumnsForParameterNames);
		}

		public SqlCommand GetInsertCommand(string[] fields, bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetInsertCommand(fields, useColumnsForParameterNames);
		}

		public SqlCommand GetUpdateCommand()
		{
			return (SqlCommand)base.GetUpdateCommand();
		}

		public SqlCommand GetUpdateCommand(bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetUpdateCommand(useColumnsForParameterNames);
		}

		public SqlCommand GetUpdateCommand(string[] fields, bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetUpdateCommand(fields, useColumnsForParameterNames);
		}

		public SqlCommand GetRefreshCommand()
		{
			return (SqlCommand)base.GetRefreshCommand();
		}

		public SqlCommand GetRefreshCommand(bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetRefreshCommand(useColumnsForParameterNames);
		}

		public SqlCommand GetRefreshCommand(string[] fields, bool useColumnsForParameterNames)
		{
			return (SqlCommand)base.GetRefreshCommand(fields, useColumnsForParameterNames);
		}

		protected override string GetParameterName(int parameterOrdinal)
		{
			return "@p" + parameterOrdinal.ToString(CultureInfo.InvariantCulture);
		}

		protected override string GetParameterName(string parameterName)
		{
			return "@" + parameterName;
		}

		protected override string GetParameterPlaceholder(int parameterOrdinal)
		{
			return "@p" + parameterOrdinal.ToString(CultureInfo.InvariantCulture);
		}

		protected override string GetParameterPlaceholder(string parameterName)
		{
			SqlUtils.RequireArgument(!Utils.IsEmpty(parameterName), "parameterName");
			if (parameterName[0] == '@')
			{
				return parameterName;
			}
			return "@" + parameterName;
		}

		/// <summary>
		/// Accepts only "[" as prefix and "]" as suffix, although the QuotePrefix and QuoteSuffix
		/// setters also allow "\"".
		/// </summary>
		protected override bool IsValidQuote(string quote, bool prefix)
		{
			if (prefix)
			{
				return Utils.Compare(quote, "[");
			}
			return Utils.Compare(quote, "]");
		}

		protected override DbCommand InitializeCommand(DbCommand command)
		{
			return (SqlCommand)base.InitializeCommand(command);
		}

		/// <summary>
		/// Null throws; with Quoted off the name is returned unchanged, otherwise the current pair
		/// is checked before the quoted name is composed.
		/// </summary>
		public override string QuoteIdentifier(string unquotedIdentifier)
		{
			Utils.CheckArgumentNull(unquotedIdentifier, "unquotedIdentifier");
			if (Quoted)
			{
				string quoteSuffix;
				quoteSuffix = QuoteSuffix;
				string quotePrefix;
				quotePrefix = QuotePrefix;
				CheckQuotePair(quotePrefix, quoteSuffix);
				return SqlUtils.ComposeQuotedName(quotePrefix, quoteSuffix, unquotedIdentifier);
			}
			return unquotedIdentifier;
		}

		/// <summary>
		/// Detaches when given the current base.DataAdapter and attaches otherwise, so its effect
		/// depends on whether the caller invokes it before or after DataAdapter changes.
		/// </summary>
		protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
		{
			if (adapter == base.DataAdapter)
			{
				((SqlDataAdapter)adapter).RowUpdating -= new SqlRowUpdatingEventHandler(this.OnRowUpdating);
			}
			else
			{
				((SqlDataAdapter)adapter).RowUpdating += new SqlRowUpdatingEventHandler(this.OnRowUpdating);
			}
		}

		/// <summary>
		/// The result is the out value of SqlUtils.TryStripAffixes for the current pair, which is
		/// checked first.
		/// </summary>
		public override string UnquoteIdentifier(string quotedIdentifier)
		{
			Utils.CheckArgumentNull(quotedIdentifier, "quotedIdentifier");
			string result;
			string quoteSuffix;
			quoteSuffix = QuoteSuffix;
			string quotePrefix;
			quotePrefix = QuotePrefix;
			CheckQuotePair(quotePrefix, quoteSuffix);
			SqlUtils.TryStripAffixes(quotePrefix, quoteSuffix, quotedIdentifier, out result);
			return result;
		}

		/// <summary>
		/// Both short overloads forward with no field list, and this one also uses ordinal
		/// parameter names.
		/// </summary>
		protected override void AddRefreshSql(IDbCommand command, StatementType statementType)
		{
			AddRefreshSql(command, null, false, statementType);
		}

		protected override void AddRefreshSql(IDbCommand command, bool useColumnsForParameterNames, StatementType statementType)
		{
			AddRefreshSql(command, null, useColumnsForParameterNames, statementType);
		}

		/// <summary>
		/// For inserts with bit 1 of RefreshMode set, auto-increment refresh SQL is tried first;
		/// otherwise, or if it comes back null or empty, the base builds the refresh SQL.
		/// </summary>
		protected override void AddRefreshSql(IDbCommand command, string[] fields, bool useColumnsForParameterNames, StatementType statementType)
		{
			BuildSchema(true);
			string text;
			text = null;
			if (0 != (((int)RefreshMode) & 1) && StatementType.Insert == statementType)
			{
				text = BuildAutoIncrementRefreshSql(null, null, useColumnsForParameterNames);
			}
			if (string.Empty == text || null == text)
			{
				base.AddRefreshSql(command, fields, useColumnsForParameterNames, statementType);
				return;
			}
			// Appends as a second statement, e.g. "INSERT ...;" followed by the refresh text, then
			// clears schemaRows so they are rebuilt next time.
			command.CommandText = command.CommandText + ";" + text;
			schemaRows = null;
		}

		protected override string GetLastInsertIdKeyword()
		{
			// SCOPE_IDENTITY() returns the last identity value generated in the current scope.
			return "SCOPE_IDENTITY()";
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override CatalogLocation CatalogLocation
		{
			get
			{
				return CatalogLocation.Start;
			}

			set
			{
				if (CatalogLocation.Start != value)
				{
					throw new ArgumentException("CatalogLocation");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override string CatalogSeparator
		{
			get
			{
				return ".";
			}

			set
			{
				if ("." != value)
				{
					throw new ArgumentException("CatalogSeparator");
				}
			}
		}

		[Category("Update")]
		[DefaultValue(null)]
		[ResourceKey("DbCommandBuilder_DataAdapter")]
		public SqlDataAdapter DataAdapter
		{
			get
			{
				return (SqlDataAdapter)base.DataAdapter;
			}

			set
			{
				base.DataAdapter = value;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string QuotePrefix
		{
			get
			{
				return base.QuotePrefix;
			}

			set
			{
				if (value != base.QuotePrefix)
				{
					if ("[" != value && "\"" != value)
					{
						throw new ArgumentException("QuotePrefix");
					}
					base.QuotePrefix = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override string QuoteSuffix
		{
			get
			{
				return base.QuoteSuffix;
			}

			set
			{
				if (value != base.QuoteSuffix)
				{
					if ("]" != value && "\"" != value)
					{
						throw new ArgumentException("QuoteSuffix");
					}
					base.QuoteSuffix = value;
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override string SchemaSeparator
		{
			get
			{
				return ".";
			}

			set
			{
				if ("." != value)
				{
					throw new ArgumentException("SchemaSeparator");
				}
			}
		}

		[Editor("Devart.Data.SqlServer.Design.SqlCommandBuilderUpdatingFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[Category("Update")]
		[ResourceKey("DbCommandBuilder_UpdatingFields")]
		public override string UpdatingFields
		{
			get
			{
				if (updatingFieldsList == null)
				{
					return string.Empty;
				}
				return string.Join(";", updatingFieldsList);
			}

			set
			{
				// Only a real change is applied; empty clears the list, and either way
				// RefreshSchema runs so the schema follows the new field set.
				if (UpdatingFields != value)
				{
					if (Utils.IsEmpty(value))
					{
						updatingFieldsList = null;
					}
					else
					{
						updatingFieldsList = Utils.SplitItems(value, QuoteChars);
					}
					RefreshSchema();
				}
			}
		}

		[Editor("Devart.Data.SqlServer.Design.SqlCommandBuilderKeyFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[Category("Update")]
		[ResourceKey("DbCommandBuilder_KeyFields")]
		public string KeyFields
		{
			get
			{
				return base.KeyFields;
			}
			set
			{
				base.KeyFields = value;
			}
		}

		[Editor("Devart.Data.SqlServer.Design.SqlCommandBuilderUpdatingTableEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[Category("Update")]
		[ResourceKey("DbCommandBuilder_UpdatingTable")]
		public string UpdatingTable
		{
			get
			{
				return base.UpdatingTable;
			}
			set
			{
				base.UpdatingTable = value;
			}
		}

		protected override char[] QuoteSymbols
		{
			get
			{
				return SqlCommandBuilder.QuoteChars;
			}
		}

		[ResourceKey("DbCommandBuilder_RefreshingFields")]
		[Editor("Devart.Data.SqlServer.Design.SqlCommandBuilderRefreshingFieldsEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[Category("Update")]
		public override string RefreshingFields
		{
			get
			{
				return base.RefreshingFields;
			}
			set
			{
				base.RefreshingFields = value;
			}
		}

		/// <summary>
		/// Runs for each row the adapter is about to update; insert handling is split around
		/// base.RowUpdatingHandler so that schema changes last only for that call.
		/// </summary>
		void OnRowUpdating(object sender, SqlRowUpdatingEventArgs e)
		{
			bool[] array;
			array = null;
			bool flag;
			if (StatementType.Insert == e.StatementType)
			{
				GetSchemaTable(DataAdapter.SelectCommand);
				// Snapshot of every AllowDBNull flag, used to restore the schema after the base
				// handler.
				array = new bool[schemaTable.Rows.Count];
				for (int i = 0; i < schemaTable.Rows.Count; i++)
				{
					DataRow dataRow = schemaTable.Rows[i];
					array[i] = (bool)dataRow[SchemaTableColumn.AllowDBNull];
					// Each flag is true only when the cell is non-null, not DBNull and converts to
					// true.
					bool flag2 = dataRow[SchemaTableOptionalColumn.IsAutoIncrement] != null && !Convert.IsDBNull(dataRow[SchemaTableOptionalColumn.IsAutoIncrement]) && Convert.ToBoolean(dataRow[SchemaTableOptionalColumn.IsAutoIncrement]);
					bool flag3 = dataRow[SchemaTableColumn.IsExpression] != null && !Convert.IsDBNull(dataRow[SchemaTableColumn.IsExpression]) && Convert.ToBoolean(dataRow[SchemaTableColumn.IsExpression]);
					bool flag4 = dataRow[SchemaTableOptionalColumn.IsRowVersion] != null && !Convert.IsDBNull(dataRow[SchemaTableOptionalColumn.IsRowVersion]) && Convert.ToBoolean(dataRow[SchemaTableOptionalColumn.IsRowVersion]);
					bool flag5 = dataRow[SchemaTableOptionalColumn.IsReadOnly] != null && !Convert.IsDBNull(dataRow[SchemaTableOptionalColumn.IsReadOnly]) && Convert.ToBoolean(dataRow[SchemaTableOptionalColumn.IsReadOnly]);
					// Only base-table columns that are not auto-increment, expression or
					// row-version columns are checked, and only when the event has a mapping and a
					// row.
					if (dataRow != null && !Utils.IsEmpty(dataRow[SchemaTableColumn.BaseColumnName] as string) && !flag2 && !flag3 && !flag4 && e.TableMapping != null && e.Row != null)
					{
						DataColumn dataColumn;
						dataColumn = e.TableMapping.GetDataColumn(dataRow[SchemaTableColumn.ColumnName].ToString(), null, e.Row.Table, DataAdapter.MissingMappingAction, MissingSchemaAction.Error);
						// A column read-only in the schema is still checked if its DataColumn is
						// writable.
						if (dataColumn != null && (!flag5 || !dataColumn.ReadOnly))
						{
							object value;
							value = e.Row[dataColumn, DataRowVersion.Current];
							// Null means null, DBNull, or an INullable SqlTypes value whose IsNull
							// is true.
							if (value == null || Convert.IsDBNull(value) || (value is System.Data.SqlTypes.INullable && ((System.Data.SqlTypes.INullable)value).IsNull))
							{
								if ((bool)dataRow[SchemaTableColumn.AllowDBNull])
								{
									// The AllowDBNull column is read-only, so it is unlocked just
									// for this write.
									schemaTable.Columns[SchemaTableColumn.AllowDBNull].ReadOnly = false;
									dataRow[SchemaTableColumn.AllowDBNull] = false;
									schemaTable.Columns[SchemaTableColumn.AllowDBNull].ReadOnly = true;
								}
							}
						}
					}
				}
			}
			// Records whether a command existed before the base handler, so refresh SQL is added
			// only to a command the base handler set.
			flag = null != e.Command;
			base.RowUpdatingHandler(e);
			if (StatementType.Insert == e.StatementType)
			{
				// Restores every changed AllowDBNull flag from the snapshot so the next row starts
				// from the original schema.
				for (int j = 0; j < schemaTable.Rows.Count; j++)
				{
					if (array[j] != (bool)schemaTable.Rows[j][SchemaTableColumn.AllowDBNull])
					{
						schemaTable.Columns[SchemaTableColumn.AllowDBNull].ReadOnly = false;
						schemaTable.Rows[j][SchemaTableColumn.AllowDBNull] = array[j];
						schemaTable.Columns[SchemaTableColumn.AllowDBNull].ReadOnly = true;
					}
				}
			}
			// Bit 1 of RefreshMode covers inserts and bit 2 updates; a value of 3 refreshes both.
			if (!flag && null != e.Command && (((StatementType.Update == e.StatementType && 0 != (((int)RefreshMode) & 2)) || (StatementType.Insert == e.StatementType && 0 != (((int)RefreshMode) & 1)))))
			{
				AddRefreshSql(e.Command, null, false, e.StatementType);
			}
		}

		protected override void Dispose(bool disposing)
		{
			originalSchemaTable = null;
			base.Dispose(disposing);
		}

		/// <summary>
		/// With a table from SetSchemaTable, a fresh copy is rebuilt through GetUpdateSchemaTable
		/// and the cached schemaRows and keyRows are dropped before ChangeSchema; otherwise the
		/// base reloads.
		/// </summary>
		public override void RefreshSchema()
		{
			DataTable dataTable;
			if (null != originalSchemaTable)
			{
				dataTable = originalSchemaTable.Clone();
				SqlUtils.CopyRows(dataTable, originalSchemaTable.Rows);
				schemaTable = GetUpdateSchemaTable(dataTable);
				schemaRows = null;
				keyRows = null;
				ChangeSchema();
			}
			else
			{
				base.RefreshSchema();
			}
		}

		/// <summary>
		/// Works on a copy, so the caller's table is never modified. Key flags are normalized:
		/// DBNull becomes false, and if any column is auto-increment, only auto-increment columns
		/// stay keys, e.g. a key of Id (identity) and Name becomes Id alone. IsAutoIncrement must
		/// hold a bool in every row, since a DBNull cell makes the cast throw.
		/// </summary>
		public void SetSchemaTable(DataTable schemaTable)
		{
			if (schemaTable != null)
			{
				DataTable dataTable;
				dataTable = schemaTable.Clone();
				SqlUtils.CopyRows(dataTable, schemaTable.Rows);
				DataColumn dataColumn;
				dataColumn = dataTable.Columns[SchemaTableColumn.IsKey];
				try
				{
					dataColumn.ReadOnly = false;
					bool flag;
					flag = false;
					foreach (DataRow dataRow in dataTable.Rows)
					{
						if ((bool)dataRow[SchemaTableOptionalColumn.IsAutoIncrement])
						{
							flag = true;
							dataRow[dataColumn] = true;
						}
						if (dataRow[dataColumn] == DBNull.Value)
						{
							dataRow[dataColumn] = false;
						}
					}
					if (flag)
					{
						foreach (DataRow dataRow in dataTable.Rows)
						{
							if ((bool)dataRow[dataColumn] && !(bool)dataRow[SchemaTableOptionalColumn.IsAutoIncrement])
							{
								dataRow[dataColumn] = false;
							}
						}
					}
				}
				finally
				{
					// Restores the read-only state even if a row cast throws.
					dataColumn.ReadOnly = true;
				}
				// A copy of the adjusted table is kept so that RefreshSchema can derive the
				// working copy again.
				originalSchemaTable = dataTable.Clone();
				SqlUtils.CopyRows(originalSchemaTable, dataTable.Rows);
				// The working table is derived from the adjusted copy, while originalSchemaTable
				// stays untouched for later rebuilds.
				this.schemaTable = GetUpdateSchemaTable(dataTable);
			}
			else
			{
				// Clearing both makes RefreshSchema fall back to the base and GetSchemaTable
				// reload.
				this.schemaTable = null;
				originalSchemaTable = null;
			}
		}

		/// <summary>
		/// Loads once; later calls return the cached table and ignore srcCommand until schemaTable
		/// is cleared.
		/// </summary>
		protected override DataTable GetSchemaTable(DbCommand srcCommand)
		{
			if (null == schemaTable)
			{
				schemaTable = base.GetSchemaTable(srcCommand);
			}
			return schemaTable;
		}
	}
}
