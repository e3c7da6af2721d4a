using System;

namespace Devart.SytaTor
{
	/// <summary>Represents a location where database objects are kept.</summary>
  public interface ILocation
  {
		/// <summary>Gets a type of the location.</summary>
    LocationType Type { get; }

		/// <summary>Gets a moniker of the location.</summary>
    string Moniker { get; }

		/// <summary>Gets either the id of the GUID of the Provider for the given moniker.</summary>
    Guid ProviderId { get; }
  }
}
