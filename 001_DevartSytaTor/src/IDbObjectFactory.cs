namespace Devart.SytaTor
{
	/// <summary>Represents a database object factory interface which is used to create object of database types.</summary>
	public interface IDbObjectFactory
	{
		/// <summary>Creates database object by source database object.</summary>
		/// <param name="sameObject">Source database object.</param>
		/// <returns>Created database object.</returns>
		IDbObject CreateObject(IDbObject sameObject);

		/// <summary>Creates database object by specified type.</summary>
		/// <param name="ownerObject">Database object owner.</param>
		/// <param name="dbObjectType">Database object type.</param>
		/// <param name="objectPrefix">Prefix of an object.</param>
		/// <returns>Created database object.</returns>
		IDbObject CreateObject(IDbObject ownerObject, string dbObjectType, string objectPrefix);

		/// <summary>Creates database object by specified type and connection.</summary>
		/// <param name="ownerName">Database name.</param>
		/// <param name="dbObjectType">Database object type.</param>
		/// <param name="connectionSupport">Connection supporter reference.</param>
		/// <returns>Created database object.</returns>
		IDbObject CreateObject(string ownerName, string dbObjectType, IDataConnectionSupport connectionSupport);

		/// <summary>Creates database object by specified type and connection.</summary>
		/// <param name="ownerName">Database name.</param>
		/// <param name="schemaName">Schema name.</param>
		/// <param name="dbObjectType">Database object type.</param>
		/// <param name="connectionSupport">Connection supporter reference.</param>
		/// <returns>Created database object.</returns>
		IDbObject CreateObject(string ownerName, string schemaName, string dbObjectType, IDataConnectionSupport connectionSupport);

		/// <summary>Creates database object for database connection.</summary>
		/// <param name="connectionSupport">Connection reference.</param>
		/// <returns>Created database object.</returns>
		IDatabase CreateDatabase(IDataConnectionSupport connectionSupport);

		/// <summary>Determines whether object of database object type can be created.</summary>
		/// <param name="objectType">Database object type.</param>
		/// <param name="connectionSupport">Connection supporter reference.</param>
		/// <returns>Value indicating whether database object of type <paramref name="objectType" /> can be created.</returns>
		bool IsTypeSupported(string objectType, IDataConnectionSupport connectionSupport);
	}
}
