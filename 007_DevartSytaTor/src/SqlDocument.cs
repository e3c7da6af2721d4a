/*
 * Defines integer slot indices for each kind of SQL text handled here: defaults, parameters,
 * procedures, views, functions and triggers. Most parts come as a pair, a start slot followed by
 * its End slot at the next index. Count is one past the highest index, so an int array of length
 * Count can hold one value per slot. The classes share no state and each numbering is independent,
 * so the same index means different parts in different classes.
 */
namespace Devart.SytaTor
{
	/// <summary>
	/// Three parts, header comments, expression and footer comments, each as a start and end pair:
	/// 3 × 2 = 6 = Count.
	/// </summary>
	public static class SqlDefaultOffset
	{
		public const int HeaderComments = 0;
		public const int HeaderCommentsEnd = 1;

		public const int Expression = 2;
		public const int ExpressionEnd = 3;

		public const int FooterComments = 4;
		public const int FooterCommentsEnd = 5;

		public const int Count = 6;
	}

	/// <summary>
	/// Two pairs, name and schema type, giving Count 4.
	/// </summary>
	public static class SqlParameterOffset
	{
		public const int Name = 0;
		public const int NameEnd = 1;

		public const int SchemaType = 2;
		public const int SchemaTypeEnd = 3;

		public const int Count = 4;
	}

	/// <summary>
	/// Eleven pairs numbered 0 to 21 without gaps, so Count is 22; adding a part means appending a
	/// pair and raising Count by two.
	/// </summary>
	public static class SqlProcedureOffset
	{
		public const int Create = 0;
		public const int CreateEnd = 1;
		
		public const int Schema = 2;
		public const int SchemaEnd = 3;
		
		public const int Name = 4;
		public const int NameEnd = 5;

		public const int With = 6;
		public const int WithEnd = 7;
		
		public const int ExecuteContextClause = 8;
		public const int ExecuteContextClauseEnd = 9;

		public const int ExecuteContext = 10;
		public const int ExecuteContextEnd = 11;
		
		public const int NativeCompilation = 12;
		public const int NativeCompilationEnd = 13;

		public const int Schemabinding = 14;
		public const int SchemabindingEnd = 15;

		public const int Encryption = 16;
		public const int EncryptionEnd = 17;

		public const int Recompile = 18;
		public const int RecompileEnd = 19;
		
		public const int Source = 20;
		public const int SourceEnd = 21;
		
		public const int Count = 22;
	}

	/// <summary>
	/// Ten pairs and two single slots, numbered 0 to 21, so Count is 22.
	/// </summary>
	public static class SqlViewOffset
	{
		public const int Create = 0;
		public const int CreateEnd = 1;

		public const int Schema = 2;
		public const int SchemaEnd = 3;

		public const int Name = 4;
		public const int NameEnd = 5;

		public const int SchemaBinding = 6;
		public const int SchemaBindingEnd = 7;

		public const int Select = 8;
		public const int SelectEnd = 9;
		/// <summary>
		/// Semicolon and WithCheck are single slots with no End partner, which shifts every pair
		/// after them up by two.
		/// </summary>
		public const int Semicolon = 10;
		public const int WithCheck = 11;

		public const int With = 12;
		public const int WithEnd = 13;

		public const int WithClause = 14;
		public const int WithClauseEnd = 15;

		public const int Encryption = 16;
		public const int EncryptionEnd = 17;

		public const int ViewMetadata = 18;
		public const int ViewMetadataEnd = 19;
		
		public const int As = 20;
		public const int AsEnd = 21;
		
		public const int Count = 22;
	}

	/// <summary>
	/// Fourteen pairs and one single slot, numbered 0 to 28, so Count is 29.
	/// </summary>
	public static class SqlFunctionOffset
	{
		public const int Create = 0;
		public const int CreateEnd = 1;

		public const int Schema = 2;
		public const int SchemaEnd = 3;

		public const int Name = 4;
		public const int NameEnd = 5;
		
		public const int ExecuteContext = 6;
		public const int ExecuteContextEnd = 7;
		
		public const int ExecuteClause = 8;
		public const int ExecuteClauseEnd = 9;

		public const int SchemaBinding = 10;
		public const int SchemaBindingEnd = 11;
		
		public const int Source = 12;
		public const int SourceEnd = 13;
		/// <summary>
		/// Semicolon is a single slot, so from With onward start slots are odd and End slots even,
		/// the reverse of the pairs before it.
		/// </summary>
		public const int Semicolon = 14;

		public const int With = 15;
		public const int WithEnd = 16;

		public const int Encryption = 17;
		public const int EncryptionEnd = 18;

		public const int ReturnsNull = 19;
		public const int ReturnsNullEnd = 20;

		public const int CalledOnNull = 21;
		public const int CalledOnNullEnd = 22;
		
		public const int WithClause = 23;
		public const int WithClauseEnd = 24;
		
		public const int As = 25;
		public const int AsEnd = 26;

		public const int NativeCompilation = 27;
		public const int NativeCompilationEnd = 28;

		public const int Count = 29;
	}

	/// <summary>
	/// Twelve pairs numbered 0 to 23 without gaps, so Count is 24.
	/// </summary>
	public static class SqlTriggerOffset
	{
		public const int Create = 0;
		public const int CreateEnd = 1;

		public const int Schema = 2;
		public const int SchemaEnd = 3;

		public const int Name = 4;
		public const int NameEnd = 5;

		public const int TableSchema = 6;
		public const int TableSchemaEnd = 7;

		public const int TableName = 8;
		public const int TableNameEnd = 9;

		public const int Database = 10;
		public const int DatabaseEnd = 11;

		public const int ExecuteContext = 12;
		public const int ExecuteContextEnd = 13;
		
		public const int ExecuteContextClause = 14;
		public const int ExecuteContextClauseEnd = 15;

		public const int NotForReplicationClause = 16;
		public const int NotForReplicationClauseEnd = 17;

		public const int With = 18;
		public const int WithEnd = 19;
		
		public const int WithClause = 20;
		public const int WithClauseEnd = 21;

		public const int Encryption = 22;
		public const int EncryptionEnd = 23;

		public const int Count = 24;
	}

}
