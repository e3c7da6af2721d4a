/*
 * Declares server facts for a provider: version text and number, refreshed from a connection, plus
 * named properties looked up with arguments, and parsing of a version string into a number.
 */
using System;
using System.Data.Common;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IServerInformation : IPropertyProvider
    {
        string ServerVersion { get; }
        Int32 ServerVersionNumber { get; }
        Guid Provider { get; }

        void Refresh(IDbConnectionExtension connection);
        Object GetProperty(String propertyName, params Object[] args);
        int GetServerVersionNumber(String serverVersion);
    }
}
