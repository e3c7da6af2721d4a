/*
 * Declares server discovery. Scanning and scan-status checks take an optional provider id list,
 * and GetServers maps string keys to name lists for one provider.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IServerListProvider
    {
        Dictionary<string, List<string>> GetServers(Guid providerId);
        void ScanServers(IEnumerable<Guid> providerIdList = null);
        bool IsScanningServers(IEnumerable<Guid> providerIdList = null);
    }
}
