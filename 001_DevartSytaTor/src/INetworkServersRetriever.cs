using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents a service for getting list of network servers available via specified connection provider.</summary>
  public interface INetworkServersRetriever : IAsyncOperation
  {
		/// <summary>Gets or sets an ID of an engine (data source) object.</summary>
    Guid ProviderId { get; set; }
    
		/// <summary>Collected server list.</summary>
    IDictionary<string, IList<string>> Servers { get; }
  }
}
