/*
 * Writes a wildcard component as xsd:anyAttribute (kind 'V') or xsd:any (kind 'W'); any other kind
 * writes nothing. The reader constructor registers the component's schema namespace as used when
 * the disallow_namespaces bit is set, telling the cache whether this is an attribute wildcard.
 * Write takes the namespace list from the cache, adds processContents, and writes occurrence
 * attributes only for xsd:any.
 */
using System;
using System.Xml;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	/// <summary>
	/// Represents &lt;wildcard_componnet&gt;
	/// </summary>
	internal sealed class WildcardComponent : XmlComponent
	{
		[Flags]
		private enum WildcardStatus
		{
			disallow_namespaces = 1
		}

		private char kind;
		private char validationType;

		#region Constructors
		public WildcardComponent(WildcardComponent scn)
			: base(scn)
		{
			this.kind = scn.kind;
			this.validationType = scn.validationType;
		}

		public WildcardComponent(DbDataReader reader, CacheBase cache)
			: base(reader, cache)
		{
			// Both columns keep only their first character; an empty string throws
			// IndexOutOfRangeException.
			this.kind = ((string)reader["kind"])[0];
			this.validationType = ((string)reader["enum"])[0];
			if ((Status & WildcardComponent.WildcardStatus.disallow_namespaces) != 0)
				cache.AddUsedNamespace(base.XmlSchemaId, this.kind == 'V');
		}
		#endregion

		#region Public Members
		public override void Write(XmlWriter writer)
		{
			bool maxOccurs = false;

			switch (this.kind)
			{
				case 'V':
					writer.WriteStartElement("xsd:anyAttribute");
					break;
				case 'W':
					writer.WriteStartElement("xsd:any");
					maxOccurs = true;
					break;
				// An unknown kind returns before any element is started, so nothing at all is
				// written.
				default:
					return;
			}

			string nameSpace = this.Cache.GetWildcardNamespaces(base.ComponentId);
			if (nameSpace != null)
			{
				// When the bit is set, any namespace list from the cache is replaced with
				// "##other". With no list, no namespace attribute is written.
				if ((this.Status & WildcardComponent.WildcardStatus.disallow_namespaces) != 0)
					nameSpace = "##other";
				writer.WriteAttributeString("namespace", nameSpace);
			}

			// 'P' maps to skip and 'L' to lax. Other letters write nothing, leaving the XSD
			// default of strict.
			if (this.validationType == 'P')
				writer.WriteAttributeString("processContents", "skip");
			else if (this.validationType == 'L')
				writer.WriteAttributeString("processContents", "lax");

			if (this.ComponentPlacement != null && maxOccurs)
				this.ComponentPlacement.WriteOccursAttributes(writer);
		}
		#endregion Public Members

		#region Private Members
		private WildcardComponent.WildcardStatus Status
		{
			get
			{
				return (WildcardComponent.WildcardStatus)status;
			}
		}
		#endregion

		#region IClonable Members

		public override object Clone()
		{
			return new WildcardComponent(this);
		}

		#endregion
	}
}
