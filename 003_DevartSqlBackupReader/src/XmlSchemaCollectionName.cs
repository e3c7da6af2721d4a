/*
 * Value key pairing a schema name with a collection name. Equality and the hash both use the two
 * names, and a null name makes GetHashCode throw NullReferenceException.
 */
namespace Devart.SqlBackupReader
{
	internal struct XmlSchemaCollectionName
	{
		public readonly string SchemaName;
		public readonly string CollectionName;

		public XmlSchemaCollectionName(string schemaName, string collectionName)
		{
			this.SchemaName = schemaName;
			this.CollectionName = collectionName;
		}

		public override int GetHashCode()
		{
			return this.SchemaName.GetHashCode() ^ this.CollectionName.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (!(obj is XmlSchemaCollectionName))
				return false;
			XmlSchemaCollectionName other = (XmlSchemaCollectionName)obj;
			return other.CollectionName == this.CollectionName && other.SchemaName == this.SchemaName;
		}
	}
}
