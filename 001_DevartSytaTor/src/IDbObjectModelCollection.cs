using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents a collection of database object models.</summary>
	public interface IDbObjectModelCollection: IEnumerable<KeyValuePair<DbObjectType, IList<IDbObjectModel>>>
	{
		/// <summary>Gets a value indicating whether collection is empty.</summary>
		bool IsEmpty { get; }

		/// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
		object SyncRoot { get; }

		/// <summary>Gets or sets the mask of database object types that need to be automatically loaded into collection from database on load.</summary>
		DbObjectType LoadUpMask { get; set; }


		/// <summary>Adds database object model to collection.</summary>
		/// <param name="model">Database object model to add.</param>
		void Add(IDbObjectModel model);

		/// <summary>Adds database object models to collection.</summary>
		/// <param name="models">Database object models to add.</param>
		void Add(IList<IDbObjectModel> models);

		/// <summary>Removes database object model from collection.</summary>
		/// <param name="model">Database object to remove.</param>
		void Remove(IDbObjectModel model);

		/// <summary>Removes all database object models with specified database object type from collection.</summary>
		/// <param name="type">Database object type of database object models to remove.</param>
		void Remove(DbObjectType type);

		/// <summary>Gets all members of collection.</summary>
		/// <returns>List of database object models.</returns>
		IList<IDbObjectModel> GetMembers();

		/// <summary>Gets all members of the specified type.</summary>
		/// <param name="mask">Types of database object models.</param>
		/// <returns>List of database object models.</returns>
		IList<IDbObjectModel> GetMembersByMask(DbObjectType mask);

		/// <summary>Gets all members of the specified type.</summary>
		/// <param name="type">Type of database object models.</param>
		/// <returns>List of database object models.</returns>
		IList<IDbObjectModel> GetMembersOfType(DbObjectType type);

		/// <summary>Determines whether the collection contains members of the specified type.</summary>
		/// <param name="type">Type of database object models.</param>
		/// <returns>True if collection contains elements of the specified type; otherwise, false.</returns>
		bool HasMemberOfType(DbObjectType type);
	}
}
