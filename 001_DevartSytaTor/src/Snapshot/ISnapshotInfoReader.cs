/*
 * Marked obsolete; reads snapshot info from a path or an XML reader, and a schema mapping of
 * string pairs from a path.
 */
using System.Collections.Generic;
using System.Xml;

namespace Devart.SytaTor.Snapshot
{
  [System.Obsolete]
  public interface ISnapshotInfoReader
  {
    IDictionary<string, string> ReadSchemaMapping(string path);
    
    ISnapshotInfo ReadSnapshotInfo(string path, bool nullIfInvalid);
    
    ISnapshotInfo ReadSnapshotInfo(string path);
    
    ISnapshotInfo ReadSnapshotInfo(XmlReader reader);
  }
}
