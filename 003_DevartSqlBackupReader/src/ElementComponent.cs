/*
 * Turns an element component row into an xsd:element start element with its type, occurrence,
 * form, nillable, abstract, substitutionGroup, block, default/fixed and final attributes. The
 * reader constructor keeps the first character of the derivation column and, for user components,
 * sets the cache's element-qualified default and records the local name. The type is not read from
 * the row: XmlSchemaBuilder assigns it later through TypeComponent while processing placements.
 * Most attributes are skipped when the element has a scoping component.
 */
using System;
using System.Xml;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	/// <summary>
	/// Represents &lt;element_component&gt;
	/// </summary>
	internal sealed class ElementComponent : XmlComponent
	{
		/// <summary>
		/// Bit values of the status field. The value 4 has no name here.
		/// </summary>
		[Flags]
		private enum ElementStatus
		{
			is_default_fixed = 1,
			is_abstract = 2,
			is_nillable = 8,
			must_be_qualified = 16,
			is_extension_blocked = 32,
			is_restriction_blocked = 64,
			is_substitution_blocked = 128,
			is_final_extension = 256,
			is_final_restriction = 512,
			/// <summary>
			/// 18 is is_abstract together with must_be_qualified.
			/// </summary>
			is_abstract_and_must_be_qualified = 18,
			/// <summary>
			/// 768 is is_final_extension (256) plus is_final_restriction (512).
			/// </summary>
			is_final_all = 768,
			/// <summary>
			/// 224, the three block bits together.
			/// </summary>
			is_blocked_all = @is_extension_blocked | is_restriction_blocked | is_substitution_blocked
		}

		private TypeComponent typeComponent;
		/// <summary>
		/// 'S' makes Write emit a substitutionGroup taken from the component wrapper.
		/// </summary>
		private readonly char derivation;

		#region Constructors

		public ElementComponent(ElementComponent se)
			: base(se)
		{
			this.typeComponent = se.typeComponent;
			this.derivation = se.derivation;
		}

		public ElementComponent(DbDataReader reader, CacheBase cache)
			: base(reader, cache)
		{
			// Only the first character is kept; an empty derivation string throws
			// IndexOutOfRangeException here.
			this.derivation = ((string)reader["derivation"])[0];
			this.typeComponent = null;
			if (this.IsUserComponent)
			{
				// As with attributes, the last scoped user element read sets the cache-wide
				// qualified default.
				if (base.Scoping_xml_component_id != 0)
					cache.ElementDefaultQualified = (Status & ElementComponent.ElementStatus.must_be_qualified) != 0;
				if (!String.IsNullOrEmpty(this.Name))
					cache.AddLocalDefinedComponent(this.Name);
			}
		}
		#endregion

		#region Public Members
		public TypeComponent TypeComponent
		{
			get
			{
				return typeComponent;
			}
			set
			{
				typeComponent = value;
			}
		}


		public override void Write(XmlWriter writer)
		{
			// A name flag and a type attribute are written only when an unscoped element has a
			// named type.
			bool writeName = typeComponent != null && !String.IsNullOrEmpty(typeComponent.Name) && !HasScopingComponent;
			writer.WriteStartElement("xsd:element");
			writer.WriteAttributeString(ComponentAttributeName(), base.GetComponentName(writeName, this.Cache));
			if (typeComponent != null && !String.IsNullOrEmpty(typeComponent.Name) && !HasScopingComponent)
				writer.WriteAttributeString("type", typeComponent.GetComponentName(false, this.Cache));
			if (ComponentPlacement != null)
				ComponentPlacement.WriteOccursAttributes(writer);
			if (!HasScopingComponent)
			{
				if (base.Is_qualified && !this.Cache.ElementDefaultQualified && !IsNullComponentPlacement)
					writer.WriteAttributeString("form", "qualified");
				if ((Status & ElementComponent.ElementStatus.is_nillable) != 0)
					writer.WriteAttributeString("nillable", "true");
				if ((Status & ElementComponent.ElementStatus.is_abstract) != 0)
					writer.WriteAttributeString("abstract", "true");
			}
			if (derivation == 'S')
				writer.WriteAttributeString("substitutionGroup", base.ComponentWrapper.GetPrefixedComponentName());
			if (!HasScopingComponent)
			{
				string attributeString = "";
				// Example: status 96 (32+64) writes block="extension restriction", while 224
				// writes block="#all". With none of the three bits set, no block attribute is
				// written.
				if ((Status & ElementComponent.ElementStatus.is_blocked_all) == ElementComponent.ElementStatus.is_blocked_all)
					attributeString = "#all";
				else
				{
					if ((Status & ElementComponent.ElementStatus.is_extension_blocked) != 0)
						attributeString = "extension";
					if ((Status & ElementComponent.ElementStatus.is_restriction_blocked) != 0)
					{
						if (attributeString.Length > 0)
							attributeString += " ";
						attributeString += "restriction";
					}
					if ((Status & ElementComponent.ElementStatus.is_substitution_blocked) != 0)
					{
						if (attributeString.Length > 0)
							attributeString += " ";
						attributeString += "substitution";
					}
				}
				if (attributeString.Length > 0)
					writer.WriteAttributeString("block", attributeString);
			}
			bool fixedVal = (Status & ElementComponent.ElementStatus.is_default_fixed) != 0;
			// An unscoped element's own DefVal wins. Otherwise the placement's default is used,
			// with bit 1 choosing fixed.
			if (!HasScopingComponent && DefVal != null)
				writer.WriteAttributeString(fixedVal ? "fixed" : "default", DefVal);
			else if (ComponentPlacement != null && ComponentPlacement.Default_value != null)
				writer.WriteAttributeString(fixedVal ? "fixed" : "default", ComponentPlacement.Default_value);
			// Masking with 768 leaves 256, 512, 768 or 0. A result of 0 writes no final attribute.
			switch (Status & ElementComponent.ElementStatus.is_final_all)
			{
				case ElementComponent.ElementStatus.is_final_extension:
					writer.WriteAttributeString("final", "extension");
					break;
				case ElementComponent.ElementStatus.is_final_restriction:
					writer.WriteAttributeString("final", "restriction");
					break;
				case ElementComponent.ElementStatus.is_final_all:
					writer.WriteAttributeString("final", "#all");
					break;
			}
		}


		#endregion Public Members

		#region Private Members


		private ElementComponent.ElementStatus Status
		{
			get
			{
				return (ElementComponent.ElementStatus)status;
			}
		}
		#endregion

		#region IClonable Members

		public override object Clone()
		{
			return new ElementComponent(this);
		}

		#endregion
	}
}
