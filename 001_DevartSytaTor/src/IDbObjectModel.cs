using System;
using System.Collections.Generic;
using Devart.Shell.LanguageService;

namespace Devart.SytaTor
{
	/// <summary>Represents a set of properties and operations for database object model.</summary>
	public interface IDbObjectModel : ICloneable
	{
		/// <summary>Gets the collection of alter operations for an object.</summary>
		IEnumerable<IAlterObjectModel> Alters { get; }

		/// <summary>Gets or sets whether database object is a system object.</summary>
		bool IsSystem { get; set; }

		/// <summary>Gets or sets name of database object.</summary>
		string Name { get; set; }

		/// <summary>Gets the full name of object model.</summary>
		string FullName { get; }

		/// <summary>Gets the mode name of an object.</summary>
		IObjectModelName ModelName { get; }

		/// <summary>Gets or sets align UID of a root element of a model.</summary>
		string RootUID { get; set; }

		/// <summary>Gets or sets align UID of a element of a model.</summary>
		string UID { get; set; }

		/// <summary>Gets or sets the reference to a parent object.</summary>
		IDbObjectReference Parent { get; set; }

		/// <summary>Gets or sets UID of a parent element.</summary>
		string ParentUID { get; set; }

		/// <summary>Gets the type of database object.</summary>
		DbObjectType Type { get; }

		/// <summary>Gets the location of database object.</summary>
		ILocation Location { get; }

		/// <summary>Gets the collection of references.</summary>
		IEnumerable<IDbObjectReference> References { get; }

		/// <summary>Gets the collection of unresolved references.</summary>
		IEnumerable<IDbObjectReference> UnresolvedReferences { get; }

		/// <summary>Gets the collection of members.</summary>
		IDbObjectModelCollection Members { get; }

		/// <summary>Gets the collection of properties.</summary>
		IDbObjectModelProperties Properties { get; }


		/// <summary>Adds an alter operation for an object.</summary>
		/// <param name="alterObject">Alter object to add.</param>
		void AddAlter(IAlterObjectModel alterObject);

		/// <summary>Adds a database object dependency to an object.</summary>
		/// <param name="usedBy">Database object which depends on a owner of collection.</param>
		void AddDependency(IDbObjectModel usedBy);

		/// <summary>Adds a reference for an object.</summary>
		/// <param name="reference">A reference to add.</param>
		void AddReference(IDbObjectReference reference);

		/// <summary>Gets a reference to an object.</summary>
		/// <param name="description">Reference description.</param>
		/// <returns>Reference if succeeded; otherwise, null.</returns>
		IDbObjectReference GetReference(string description);

		/// <summary>Updates properties of current object from a database object.</summary>
		/// <param name="m">Database object to update from.</param>
		void UpdateFrom(IDbObjectModel m);
	}
}
