namespace Devart.SytaTor
{
	/// <summary>
	/// Property keys for SQL Server objects, added to the shared DbObjectProperties set.
	/// </summary>
	public class SqlDbObjectProperties : DbObjectProperties
	{
		/// <summary>
		/// Property name for column definition table in table editor
		/// </summary>
		public const string DefaultConstraint_Column = "DefaultConstraint_Column";
		/// <summary>
		/// Property name for column definition table in table editor
		/// </summary>
		public const string CheckConstraint_Column = "CheckConstraint_Column";

		/// <summary>
		/// Property name for column definition table in table editor
		/// </summary>
		public const string PartitionColumn = "PartitionColumn";

		/// <summary>
		/// Property name for column definition table in table editor
		/// </summary>
		public const string IncludedColumns = "IncludedColumns";

		/// <summary>
		/// Property name for storage definition table in table editor
		/// </summary>
		public const string Storage = "Storage";

		/// <summary>
		/// Property name for FileStream definition combobox in table editor
		/// </summary>
		public const string FileStream = "FileStream";

		/// <summary>
		/// Property name for TextImageTable definition combobox in table editor
		/// </summary>
		public const string TextImageTable = "TextImageTable";

		/// <summary>
		/// Property name for XmlSchemaCollection combobox in table editor
		/// </summary>
		public const string XmlType_XmlSchemaCollection = "XmlType_XmlSchemaCollection";

		/// <summary>
		/// Property name for Assembly
		/// </summary>
		public const string Assembly = "Assembly";

		/// <summary>
		/// Property name for user's default schema
		/// </summary>
		public const string DefaultSchema = "DefaultSchema";

		/// <summary>
		/// Property name for rule
		/// </summary>
		public const string Rule = "Rule";

		/// <summary>
		/// Property name for provider combobox in service broker's queue editor
		/// </summary>
		public const string Provider = "Provider";

		/// <summary>
		/// Property name for queue
		/// </summary>
		public const string Queue = "Queue";

		/// <summary>
		/// Property name for user
		/// </summary>
		public const string User = "User";

		/// <summary>
		/// Property name for contract
		/// </summary>
		public const string Contract = "Contract";

		/// <summary>
		/// Property name for service
		/// </summary>
		public const string Service = "Service";

		/// <summary>
		/// Property name for filegroup
		/// </summary>
		public const string Filegroup = "Filegroup";

		/// <summary>
		/// Property name for DbFile
		/// </summary>
		public const string DbFile = "DbFile";

		/// <summary>
		/// Property name for source database containing the snapshot
		/// </summary>
		public const string SourceDatabase = "SourceDatabase";

		/// <summary>
		/// Property name for credential name
		/// </summary>
		public const string Credential = "Credential";

		/// <summary>
		/// Property name for AsymmetricKey name
		/// </summary>
		public const string AsymmetricKey = "AsymmetricKey";

		/// <summary>
		/// Property name for Certificate name
		/// </summary>
		public const string Certificate = "Certificate";

		/// <summary>
		/// Property name for FullTextCatalog object
		/// </summary>
		public const string FullTextCatalog = "FullTextCatalog";

		/// <summary>
		/// These keys use the member name as their value, as the keys above do.
		/// </summary>
		public const string Permission = "Permission";

		public const string Grantee = "Grantee";

		public const string ChangeTracking = "ChangeTracking";

		public const string SearchPropertyList = "SearchPropertyList";

		public const string Stoplist = "Stoplist";

		public const string RoleMember = "RoleMember";
	}
}
