/*
 * Declares a resolver with settable snapshot information that reads from an XML reader into a
 * database object.
 */
using System.Xml;
using Devart.SytaTor.Repository;

namespace Devart.SytaTor.Snapshot
{
  public interface ISchemaSnapshotVersionResolver
  {
    ISnapshotInfo Info { get; set; }
    void Resolve(IDbObject dbObject, XmlReader reader);
  }
}
