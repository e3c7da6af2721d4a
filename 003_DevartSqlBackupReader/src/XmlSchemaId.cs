/*
 * Value key pairing a collection id with a namespace id; two keys are equal only when both parts
 * match. Ids above 65535 are treated as user collections or namespaces.
 */
using System;

namespace Devart.SqlBackupReader
{
  internal struct XmlSchemaId
  {
    public readonly int CollectionId;
    public readonly int NamespaceId;

    public static bool operator ==(XmlSchemaId id1, XmlSchemaId id2)
    {
      return id1.Equals(id2);
    }

    public static bool operator !=(XmlSchemaId id1, XmlSchemaId id2)
    {
      return !id1.Equals(id2);
    }

    public XmlSchemaId(int collectionId, int namespaceId)
    {
      CollectionId = collectionId;
      NamespaceId = namespaceId;
    }

    public bool IsUserCollection
    {
      get
      {
        return CollectionId > 65535;
      }
    }

    public bool IsUserNamespace
    {
      get { return (NamespaceId > 65535); }
    }

    public override int GetHashCode()
    {
      // XOR hashing lets swapped pairs collide, e.g. 1:2 and 2:1 both hash to 3, but Equals still
      // tells them apart.
      return CollectionId ^ NamespaceId;
    }

    public override bool Equals(Object obj)
    {
      if (!(obj is XmlSchemaId))
        return false;

      XmlSchemaId another = (XmlSchemaId)obj;
      return ((another.CollectionId == CollectionId) && (another.NamespaceId == NamespaceId));
    }

    public override string ToString()
    {
      // Formats as collection:namespace, e.g. 5:7.
      return string.Format("{0}:{1}", CollectionId, NamespaceId);
    }
  }
}
