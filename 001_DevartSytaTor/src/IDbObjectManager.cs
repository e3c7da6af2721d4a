using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a manager of database objects.</summary>
	public interface IDbObjectManager : IDisposable
	{
		/// <summary>Gets or sets a value indicating whether name of a database object is case sensitive.</summary>
		bool CaseSensitive { get; set; }

		/// <summary>Gets a value indicating whether manager is busy.</summary>
		bool IsBusy { get; }

		/// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
		object SyncRoot { get; }


		/// <summary>Adds a database object to manager.</summary>
		/// <param name="dbObject">Database object.</param>
		void AddObject(IDbObject dbObject);

		/// <summary>Updates a database object in the manager.</summary>
		/// <param name="dbObject">Database object.</param>
		void ModifyObject(IDbObject dbObject);

		/// <summary>Updates a database object in the manager.</summary>
		/// <param name="dbObject">Database object.</param>
		/// <param name="force">True if database object shall be updated despite errors; otherwise, False.</param>
		void ModifyObject(IDbObject dbObject, bool force);

		/// <summary>Gets the cache state of a database object.</summary>
		/// <param name="dbObject">Database object.</param>
		/// <returns>Cache state of a database object.</returns>
		CacheItemState GetObjectCacheState(IDbObject dbObject);

		/// <summary>Sets the cache state of a database object.</summary>
		/// <param name="dbObject">Database object.</param>
		/// <param name="state">Cache state.</param>
		void SetObjectCacheState(IDbObject dbObject, CacheItemState state);

		/// <summary>Renames a database object in the manager.</summary>
		/// <param name="dbObject">Database object.</param>
		/// <param name="newFullName">New full name of a database object.</param>
		void RenameObject(IDbObject dbObject, string newFullName);

		/// <summary>Renames a database object in the manager.</summary>
		/// <param name="dbObject">Database object.</param>
		/// <param name="newFullName">New full name of a database object.</param>
		/// <param name="oldFullName">Old full name of a database object.</param>
		void RenameObject(IDbObject dbObject, string newFullName, string oldFullName);

		/// <summary>Removes a database object from the manager.</summary>
		/// <param name="dbObject">Database object.</param>
		void RemoveObject(IDbObject dbObject);

		/// <summary>Gets a database object by full name.</summary>
		/// <param name="fullName">Full name of a database object.</param>
		/// <param name="dbObjectType">Type of a database object.</param>
		/// <param name="args">List of arguments.</param>
		/// <returns>Database object or null if no database object found.</returns>
		IDbObject GetObject(string fullName, Type dbObjectType, params object[] args);

		/// <summary>Gets object UID.</summary>
		string GetObjectId(Type dbObjectType, string fullName, Type parentType);

		/// <summary>Refreshes the list of database objects asynchronously.</summary>
		/// <param name="dbObjects">Collection of database objects to refresh.</param>
		/// <param name="userState">User state.</param>
		/// <param name="statusText">Status text.</param>
		/// <param name="options">Option group.</param>
		void RefreshAsync(IList<IDbObject> dbObjects, object userState, string statusText, IOptionGroup options);

		/// <summary>Cancels occurred asynchronous refresh.</summary>
		/// <param name="userState">User state.</param>
		void CancelAsync(object userState);

		/// <summary>Creates children for active container.</summary>
		/// <param name="command">Command to execute.</param>
		/// <param name="parentObject">Active container.</param>
		/// <param name="force">True if children shall be refreshed forcedly; otherwise, False.</param>
		/// <returns>Collection of children items.</returns>
		IList CreateChildren(IDbCommandExtension command, IContainerObject parentObject, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);

		/// <summary>Begins update of database objects.</summary>
		/// <param name="forAccumulatingActions">Determines whether batch accumulation of modifications need to be enabled.</param>
		void BeginUpdate(bool forAccumulatingActions = false);

		/// <summary>Ends update of database objects.</summary>
		/// <param name="forAccumulatingActions">Determines whether batch processing of modifications need to be initialized.</param>
		void EndUpdate(bool forAccumulatingActions = false);

		/// <summary>Called when modification on child objects occurs in group.</summary>
		void OnGroupObjectsUpdateStarted();

		/// <summary>Occurs when modification on child objects occurrs in group is completed.</summary>
		void OnGroupObjectsUpdateCompleted();

		/// <summary>Occurs when modification on child objects occurs in group.</summary>
		event EventHandler GroupObjectsUpdateStarted;

		/// <summary>Occurs when modification on child objects occurrs in group is completed.</summary>
		event EventHandler GroupObjectsUpdateCompleted;

		/// <summary>Occurs when objects refresh is completing.</summary>
		event EventHandler<AsyncCompletedEventArgs> RefreshCompleting;

		/// <summary>Occurs when objects refresh is completed.</summary>
		event EventHandler<AsyncCompletedEventArgs> RefreshCompleted;

		/// <summary>Occurs when an error occurs while refreshing objects.</summary>
		event EventHandler<DbObjectErrorEventArgs> RefreshError;

		/// <summary>Occurs when database object added to manager.</summary>
		event EventHandler<DbObjectEventArgs> ObjectAdded;

		/// <summary>Occurs when database object is modified.</summary>
		event EventHandler<DbObjectEventArgs> ObjectModified;

		/// <summary>Occurs when database object is removed.</summary>
		event EventHandler<DbObjectEventArgs> ObjectRemoved;

		/// <summary>Occurs when database object is renamed.</summary>
		event EventHandler<DbObjectRenamedEventArgs> ObjectRenamed;
	}
}
