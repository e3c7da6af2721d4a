using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents any database objects collection which can contain its own sub collections.</summary>
	public interface IDbObjectExtendedCollection: IDbObjectCollection
	{
		/// <summary>Gets the custom sub collections of current database object collection.</summary>
		IList<IDbObjectCollection> SubCollections { get; }
	}
}
