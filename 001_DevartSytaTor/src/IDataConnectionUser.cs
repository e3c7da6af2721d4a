/*
 * Exposes the list of data connections that an object uses.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IDataConnectionUser
    {
        IList<IDataConnection> UsedConnections { get; }
    }
}
