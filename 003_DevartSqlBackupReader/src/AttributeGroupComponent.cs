/*
 * Writes an attribute group component as an xsd:attributeGroup start element, left open for the
 * caller. Unlike attribute and element components, reading it records nothing in the shared cache.
 */
using System.Xml;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	/// <summary>
	/// Represents &lt;attribute_group_component&gt;
	/// </summary>
	internal sealed class AttributeGroupComponent : XmlComponent
	{
		#region Constructors
		public AttributeGroupComponent(AttributeGroupComponent smag)
			: base(smag)
		{
		}

		public AttributeGroupComponent(DbDataReader reader, CacheBase cache)
			: base(reader, cache)
		{
		}
		#endregion

		#region Public Members
		public override void Write(XmlWriter writer)
		{
			writer.WriteStartElement("xsd:attributeGroup");
			// The name flag passed to the base class is true only when the group has no scoping
			// component.
			writer.WriteAttributeString(base.ComponentAttributeName(), base.GetComponentName(!this.HasScopingComponent, this.Cache));
		}
		#endregion Public Members

		#region IClonable Members

		public override object Clone()
		{
			return new AttributeGroupComponent(this);
		}

		#endregion
	}
}
