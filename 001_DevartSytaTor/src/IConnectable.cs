/*
 * Object bound to a database connection. It exposes a provider Guid, a database name and a
 * settable connection support, plus flags for changing the connection and for connecting on
 * activate.
 */
using System;

namespace Devart.SytaTor
{
    public interface IConnectable
    {
        bool AllowChangeConnection { get; }
        bool ConnectOnActivate { get; set; }
        IDataConnectionSupport ConnectionSupport { get; set; }
        Guid Provider { get; }
        string DatabaseName { get; }
    }
}
