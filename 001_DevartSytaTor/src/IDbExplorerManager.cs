/*
 * Refreshes explorer nodes for a set of database objects on one connection.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IDbExplorerManager
    {
        void RefreshNodes(IDataConnectionSupport connection, IEnumerable<IDbObject> dbObjects);
    }
}
