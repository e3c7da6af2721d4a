/*
 * Describes one namespace used by a schema: its prefix, its name and include flags. Equality
 * compares the namespace name, the include flag, the NamespaceId and the counting flag. For
 * counting namespaces, prefixes are compared loosely, so digit positions may differ.
 */
using System;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	internal class XmlNamespaceInfo
	{
		public readonly XmlSchemaId schemaId;
		public readonly string namespaceName;
		public readonly bool include;
		public readonly bool includeOnly;
		public readonly bool countingNamespace;
		public string prefix;

		/// <summary>
		/// Argument order differs from the field order: the counting flag comes first and the
		/// namespace name is ns.
		/// </summary>
		public XmlNamespaceInfo(bool countingNamespace, XmlSchemaId schemaId, string prefix, string ns, bool include, bool includeOnly)
		{
			this.schemaId = schemaId;
			this.prefix = prefix;
			this.namespaceName = ns;
			this.include = include;
			this.includeOnly = includeOnly;
			this.countingNamespace = countingNamespace;
		}

		public override bool Equals(object obj)
		{
			XmlNamespaceInfo info = obj as XmlNamespaceInfo;
			if (info == null || this.namespaceName != info.namespaceName || this.include != info.include ||
				this.schemaId.NamespaceId != info.schemaId.NamespaceId || this.countingNamespace != info.countingNamespace)
			{
				return false;
			}

			// Non-counting entries need an exact prefix match.
			if (!this.countingNamespace)
				return this.prefix == info.prefix;

			// Example: "ns1" against "ns2" differs at index 2, but both characters are digits, so
			// they are equal. "ns1" against "ab1" fails at index 0. Only positions of this prefix
			// are checked.
			for (int i = 0; i < this.prefix.Length; i++)
			{
				if ((i >= info.prefix.Length || this.prefix[i] != info.prefix[i]) &&
					!(Char.IsDigit(this.prefix[i]) && (i >= info.prefix.Length || Char.IsDigit(info.prefix[i]))))
					return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			// The prefix of a counting entry is left out of the hash, since Equals treats
			// prefixes like "ns1" and "ns2" as equal.
			return (this.countingNamespace ? 0 : this.prefix.GetHashCode()) ^ this.namespaceName.GetHashCode() ^ this.include.GetHashCode() ^ this.schemaId.NamespaceId.GetHashCode();
		}
	}
}
