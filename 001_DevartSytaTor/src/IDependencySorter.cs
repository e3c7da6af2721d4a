using System.Collections.Generic;
using Devart.SytaTor.Repository.Obsolete;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Provides mechanism of sorting database objects by dependencies and their appendices (Views, Procedures/Functions, Packages, Synonyms, Triggers, Types, Data in Tables) using simple topological sort for graphs.</summary>
	public interface IDependencySorter
	{
		///<summary>Gets a collection of appendices for each object.</summary>
		IDictionary<IDependencySortProvider, IList<IObjectInfo>> Appendices { get; }

		///<summary>Gets a collection of owners for each appendix.</summary>
		IDictionary<IObjectInfo, IDependencySortProvider> AppendixOwners { get; }

		///<summary>Gets or sets a collection of options for sorter.</summary>
		IOptionGroup Options { get; set; }

		///<summary>Gets or sets a declaration repository for sorter.</summary>
		IDbDeclarationRepository Repository { get; set; }


		///<summary>Sorts the specified collection of database objects to provide various database objects and their appendices are loaded in independent manner as much as possible.</summary>
		///<param name="objectsByTypes">Collection of database objects.</param>
		///<returns>Sorted collection of database objects.</returns>
		List<IDependencySortProvider> SortByDependencies(IDictionary<string, IList<IDependencySortProvider>> objectsByTypes);

		///<summary>Aborts topological sort that is currently being performed.</summary>
		void Abort();
	}
}
