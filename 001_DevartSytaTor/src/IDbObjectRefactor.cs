using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents object which can provide refactor support in source editor.</summary>
	public interface IDbObjectRefactor
	{
		/// <summary>Indicates whether refactoring provider is currently processing.</summary>
		bool IsBusy { get; }


		/// <summary>Synchronously gets a list of database objects which will be renamed (including dependent objects).</summary>
		/// <param name="dbObject">Database object need to be renamed.</param>
		/// <param name="newName">New name of database object.</param>
		/// <param name="allDatabases">True if deep search needed; otherwise, false (only current database will be checked).</param>
		IList<IDbObjectRefactorEntry> GetEntries(IDbObject dbObject, string newName, bool allDatabases);

		/// <summary>Asynchronously retrieves entries for database object.</summary>
		/// <param name="dbObject">Database object need to be renamed.</param>
		/// <param name="newName">New name of database object.</param>
		/// <param name="allDatabases">True if deep search needed; otherwise, false (only current database will be checked).</param>
		void GetEntriesAsync(IDbObject dbObject, string newName, bool allDatabases);

		/// <summary>Synchronously retrieves entries for db object.</summary>
		/// <param name="originalDbObject">Database object which has been changed.</param>
		/// <param name="localDbObject">Changed database object.</param>
		/// <param name="allDatabases">True if deep search needed; otherwise, false (only current database will be checked).</param>
		IList<IDbObjectRefactorEntry> GetEntries(IDbObject originalDbObject, IDbObject localDbObject, bool allDatabases);

		/// <summary>Asynchronously retrieves entries for database object.</summary>
		/// <param name="originalDbObject">Database object which has been changed.</param>
		/// <param name="localDbObject">Changed database object.</param>
		/// <param name="allDatabases">True if deep search needed; otherwise, false (only current database will be checked).</param>
		void GetEntriesAsync(IDbObject originalDbObject, IDbObject localDbObject, bool allDatabases);

		/// <summary>Cancels asynchronous getting of refactor items.</summary>
		void CancelAsync();

		/// <summary>Generates script to refactor all enumerated items synchronously.</summary>
		/// <param name="refactorItems">List of refactoring items.</param>
		/// <returns>Generated script.</returns>
		string GenerateScript(IList<IDbObjectRefactorEntry> refactorItems);

		/// <summary>Generates script to refactor all enumerated items asynchronously.</summary>
		/// <param name="refactorItems">List of refactoring items.</param>
		void GenerateScriptAsync(IList<IDbObjectRefactorEntry> refactorItems);

		/// <summary>Occurs when the get entries operation completes or aborts (both in synchronous and async modes).</summary>
		event EventHandler<GetEntriesDoneEventArgs> GetEntriesDone;

		/// <summary>Occurs when the generate script operation completes or aborts (both in synchronous and async modes).</summary>
		event EventHandler<GenerateScriptDoneEventArgs> GenerateScriptDone;
	}

	/// <summary>Represents object which contains list of refactoring entry items.</summary>
	public interface IDbObjectRefactorEntry
	{
		/// <summary>Gets main item to refactoring.</summary>
		IDbObjectRefactorItem MainItem { get; }

		/// <summary>Gets the list of related items which can be possible reference to main object and need to be refactored.</summary>
		IList<IDbObjectRefactorItem> Siblings { get; }

		/// <summary>Gets the list of dependent object which can be selected to refactor.</summary>
		IList<IDbObjectRefactorItem> Dependencies { get; }

		/// <summary>Gets or sets the callback to request main object script when changed.</summary>
		GetScriptAction MainObjectScriptGetter { get; set; }
	}

	/// <summary>Represents item of refactoring entry.</summary>
	public interface IDbObjectRefactorItem: IRefactorItem
	{
		/// <summary>Gets or sets the database object which need to be renamed.</summary>
		IDbObject RenamingOriginalObject { get; set; }

		/// <summary>Gets or sets the database object which has been renamed.</summary>
		IDbObject RenamingLocalObject { get; set; }

		/// <summary>Gets or sets the dependent object which need to be refactored.</summary>
		IDbObject DependentObject { get; set; }

		/// <summary>Gets or sets the text with reference to dependent object.</summary>
		string DependentObjectText { get; set; }

		/// <summary>Gets or sets the text with references which as a result of refactoring can be unvalidate the dependent object.</summary>
		string RenameWithNotValidatedText { get; set; }
	}
}
