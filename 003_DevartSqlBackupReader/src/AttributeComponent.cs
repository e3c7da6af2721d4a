/*
 * Turns an attribute component row from a DbDataReader into an xsd:attribute start element. For
 * user components, the reader constructor records two things in the shared cache: the
 * qualified-by-default flag of scoped attributes, and the local name. Write later reads that flag
 * to decide whether an explicit form attribute is needed. Write opens the element and leaves it
 * open, so closing it is up to the caller.
 */
using System;
using System.Xml;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	/// <summary>
	/// Represents &lt;attribute_component&gt;
	/// </summary>
	internal sealed class AttributeComponent : XmlComponent
	{
		/// <summary>
		/// Bit values read from the base class status field.
		/// </summary>
		[Flags]
		private enum AttributeStatus
		{
			is_default_fixed = 1,
			must_be_qualified = 2
		}

		#region Constructors
		public AttributeComponent(AttributeComponent sma)
			: base(sma)
		{
		}

		public AttributeComponent(DbDataReader reader, CacheBase cache)
			: base(reader, cache)
		{
			if (this.IsUserComponent)
			{
				// A non-zero scoping id marks a local attribute. Its must_be_qualified bit
				// overwrites the cache-wide default, so the last such attribute read decides it.
				if (base.Scoping_xml_component_id != 0)
					cache.AttributeDefaultQualified = (Status & AttributeComponent.AttributeStatus.must_be_qualified) != 0;
				if (!String.IsNullOrEmpty(base.Name))
					cache.AddLocalDefinedComponent(base.Name);
			}
		}
		#endregion

		#region Public Members
		public override void Write(XmlWriter writer)
		{
			string refName = null;
			// A type reference is written only for an unscoped attribute that has a wrapper, which
			// is the type set during placement processing.
			bool writeName = base.ComponentWrapper != null && !this.HasScopingComponent;
			if (writeName)
				refName = base.ComponentWrapper.GetPrefixedComponentName();

			writer.WriteStartElement("xsd:attribute");
			writer.WriteAttributeString(this.ComponentAttributeName(), base.GetComponentName(writeName, this.Cache));
			if (writeName && refName != null)
				writer.WriteAttributeString("type", refName);

			if (base.ComponentPlacement != null)
				base.ComponentPlacement.WriteUseAttribute(writer);
			// form="qualified" is written only when the cache default does not already imply it
			// and the attribute has a placement.
			if (base.Is_qualified && !this.HasScopingComponent && 
				!this.Cache.AttributeDefaultQualified && !IsNullComponentPlacement)
				writer.WriteAttributeString("form", "qualified");

			// Bit 1 picks fixed over default. An unscoped attribute's own DefVal wins over the
			// placement's default value.
			bool fixedVal = (this.Status & AttributeComponent.AttributeStatus.is_default_fixed) != 0;
			if (base.DefVal != null && !this.HasScopingComponent)
				writer.WriteAttributeString(fixedVal ? "fixed" : "default", base.DefVal);
			else if (base.ComponentPlacement != null && base.ComponentPlacement.Default_value != null)
				writer.WriteAttributeString(fixedVal ? "fixed" : "default", base.ComponentPlacement.Default_value);
		}
		#endregion Public Members

		#region Private Members
		private AttributeComponent.AttributeStatus Status
		{
			get
			{
				return (AttributeComponent.AttributeStatus)status;
			}
		}
		#endregion

		#region IClonable Members

		public override object Clone()
		{
			return new AttributeComponent(this);
		}

		#endregion
	}
}
