using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents a reference to an object in a source code.</summary>
	public interface IDbObjectReference
	{
		/// <summary>Gets or sets a user data.</summary>
		object Data { get; set; }

		/// <summary>Gets or sets the description of the reference.</summary>
		string Description { get; set; }

		/// <summary>Gets or sets the location of reference.</summary>
		ILocation Location { get; set; }

		/// <summary>Gets or sets the name of an object that the reference is pointing to.</summary>
		string Name { get; set; }

		/// <summary>Gets or sets the object that the reference is pointing to.</summary>
		IDbObjectModel Object { get; set; }

		/// <summary>Gets or sets the parent reference.</summary>
		IDbObjectReference Parent { get; set; }

		/// <summary>Gets or sets the type of the reference.</summary>
		DbObjectType Type { get; set; }


		/// <summary>Gets the full name of the referenced object.</summary>
		/// <returns>List which consist of two or three entries ([<c>database</c>]<c>.[schema]</c><c>.owner</c>).</returns>
		IList<string> GetFullName();
	}
}
