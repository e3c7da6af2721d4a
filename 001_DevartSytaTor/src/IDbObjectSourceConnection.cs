/*
 * Declares an openable, closable connection to a location's object source, with default owners
 * keyed by object type.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
  public interface IDbObjectSourceConnection
  {
    ILocation Location { get; }
    bool IsOpened { get; }
    Dictionary<DbObjectType, string> DefaultOwners { get; }
    IDbObjectModel InitialServer { get; set; }
    void Open();
    void Close();
    bool IsSameLocation(ILocation location);
  }
}
