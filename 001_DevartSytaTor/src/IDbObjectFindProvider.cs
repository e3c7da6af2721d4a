using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents an interface of object search provider.</summary>
	public interface IDbObjectFindProvider
	{
		/// <summary>Gets or sets search pattern for objects.</summary>
		string FindWhat { get; set; }
		/// <summary>Gets or sets search pattern for objects names.</summary>
		string NameFilter { get; set; }
		/// <summary>Gets or sets array of owners to search objects within.</summary>
		string[] OwnerObjects { get; set; }
		/// <summary>Gets or sets search engine options.</summary>
		FindOptions FindOptions { get; set; }
		/// <summary>Gets or sets list of object types to search within.</summary>
		List<string> FindTypes { get; set; }
		/// <summary>Gets or sets whether search pattern for objects names and search pattern for objects are combined with OR.</summary>
		bool CombineNameAndSource { get; set; }
		/// <summary>Gets or sets list of detected object names.</summary>
		ICollection<string> ObjectNames { get; set; }
		/// <summary>Gets or sets connection, which is used to retrieve objects.</summary>
		IDataConnectionSupport ConnectionSupport { get; set; }


		/// <summary>Retrieves all database objects of specified type in specified database.</summary>
		/// <param name="database">Database in which objects should be retrieved.</param>
		/// <param name="type">Type of database objects.</param>
		/// <param name="asyncCallback">Callback function that can be asynchronously called.</param>
		/// <returns>List of full names of database objects.</returns>
		List<string> GetAllObjects(string database, string type, IAsyncOperation asyncCallback);

		/// <summary>Retrieves list of possible object types for the specified search mode.</summary>
		/// <param name="mode">Mode to get list for.</param>
		List<string> GetSearchObjectTypes(ObjectSearchMode mode);

		/// <summary>Retrieves list of possible databases for the current connection.</summary>
		string[] GetAvailableDatabases();

		/// <summary>This method should be used to separate objects into groups in search results.</summary>
		string GetDisplayGroupNameByType(string groupType);

		/// <summary>This method should be used to separate objects into groups in search results.</summary>
		string GetTypeGroupName(string typeName);

		/// <summary>Can be used to determine whether specified database is a service database.</summary>
		/// <param name="database">Database name.</param>
		/// <returns>True if specified database is a service database, False otherwise.</returns>
		bool IsSystemDatabase(string database);

		/// <summary>Initiates searching with the specified search mode.</summary>
		/// <param name="searchMode">Search mode to search by.</param>
		/// <param name="firstOperation">A value indicating whether this is the first operation for a new connection (Was is the first run of this method).</param>
		void StartSearch(ObjectSearchMode searchMode, bool firstOperation = true);

		/// <summary>Cancels started search operation.</summary>
		void CancelOperation();

		/// <summary>Occurs when search starts.</summary>
		event EventHandler OperationStart;

		/// <summary>Occurs when search stops.</summary>
		event EventHandler<EventArgs<bool>> OperationStop;

		/// <summary>Occurs when object is found.</summary>
		event DelegateAddItem AddResultItem;
	}
}
