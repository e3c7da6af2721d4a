using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents a metadata provider for database objects.</summary>
	public interface IDbObjectsMetadataProvider : IMetadataProvider
	{
		/// <summary>Gets or sets a collection of objects.</summary>
		IDictionary<string, IList<IDbObject>> Objects { get; set; }

		/// <summary>Gets or sets a collection of dependencies.</summary>
		IDictionary<IDbObject, IList<DependencyInfo>> Dependencies { get; set; }

		/// <summary>Sets server information.</summary>
		void SetServerInformation(IServerInformation serverInformation);
	}
}
