/*
 * Builds the XSD text of one schema. Component rows from the cache are arranged into a tree of
 * XmlComponentNode under a schema root, and that tree is then written out. GetXmlSchemaText runs
 * InitInternal once and keeps its result, so later calls reuse the tree or return the same error
 * text. InitInternal first makes scoped clones of system components that user placements point at.
 * It then places user components into the tree over up to ten passes, links placements, types,
 * facets and compositors, and adds base wrappers and implied model groups before sorting.
 * Components of other schemas are kept in importComponents, not in the tree, and the cache
 * collects used namespaces throughout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Data.Common;

namespace Devart.SqlBackupReader
{
	internal sealed class XmlSchemaBuilder
	{
		/// <summary>
		/// Keyed by ComponentId. TryGetValue checks Dictionary for null because KeyedCollection
		/// creates its lookup dictionary only when items are added.
		/// </summary>
		private class TypeComponentCollection : KeyedCollection<int, TypeComponent>
		{
			protected override int GetKeyForItem(TypeComponent item)
			{
				return item.ComponentId;
			}

			public bool TryGetValue(int key, out TypeComponent value)
			{
				value = null;
				return this.Dictionary != null && this.Dictionary.TryGetValue(key, out value);
			}
		}

		private readonly XmlSchemaProvider xmlSchemaProvider;
		private readonly XmlSchemaId schemaId;
		/// <summary>
		/// Null until the first GetXmlSchemaText call, then holds whether InitInternal succeeded.
		/// </summary>
		private bool? isInitialized;
		private XmlComponentNode shemaRootComponentNode;
		private List<XmlComponent> importComponents;
		private Cache cache;

		public XmlSchemaBuilder(XmlSchemaProvider xmlSchemaProvider, XmlSchemaId schemaId)
		{
			this.xmlSchemaProvider = xmlSchemaProvider;
			this.schemaId = schemaId;
		}

		/// <summary>
		/// namespaceCounter is used only on the first call; later calls ignore it.
		/// </summary>
		public string GetXmlSchemaText(int namespaceCounter)
		{
			if (this.isInitialized == null)
				this.isInitialized = new bool?(InitInternal(namespaceCounter));
			if (!this.isInitialized.Value)
				return "Error while xml schema reading!";

			// The root stays null when the cache holds no components, which gives an empty schema.
			if (this.shemaRootComponentNode == null)
				return String.Empty;

			StringBuilder sb = new StringBuilder();
			XmlSchemaCollectionWriter collectionWriter = new XmlSchemaCollectionWriter(sb);
			this.shemaRootComponentNode.WriteNode(collectionWriter);
			collectionWriter.Close();
			return sb.ToString();
		}

		/// <summary>
		/// Reads the cache, so it throws NullReferenceException before the first GetXmlSchemaText
		/// call.
		/// </summary>
		public int NamespaceCounter
		{
			get
			{
				return this.cache.NamespaceCounter;
			}
		}

		private bool InitInternal(int namespaceCounter)
		{
			this.cache = new Cache(this.schemaId, this.xmlSchemaProvider, namespaceCounter);
			if (this.cache.Components.Count > 0)
			{
				IList<XmlComponent> sysComponents = this.xmlSchemaProvider.SysCache.Components;
				IList<XmlComponent> usrComponents = this.cache.Components;

				ShemaRootComponent shemaRootComponent = null;
				this.importComponents = new List<XmlComponent>();
				if (usrComponents.Count > 0)
				{
					shemaRootComponent = new ShemaRootComponent(this.cache);
					this.shemaRootComponentNode = new XmlComponentNode(null, shemaRootComponent);
					// Both the schema itself and id (1,1) are registered as used non-attribute
					// namespaces before resolving starts.
					this.cache.AddUsedNamespace(this.schemaId, false);
					this.cache.AddUsedNamespace(new XmlSchemaId(1, 1), false);

					// Each user placement that places a system component adds a scoped clone of it
					// to usrComponents, so the clone is resolved with the user components.
					foreach (XmlComponent scn in sysComponents)
					{
						GetComponentsWithScoping(scn, usrComponents);
					}
					// A component whose scoping node is not yet in the tree stays in the list for
					// the next pass. Example: an element scoped in a type that appears later in
					// the list is left on pass one and placed on pass two. Anything left after ten
					// passes makes initialization fail.
					for (int i = 0; i < 10 && usrComponents.Count > 0; i++)
					{
						int usrComponentsCount = 0;
						while (usrComponentsCount < usrComponents.Count)
						{
							// Resolved items are removed without advancing the index, so the next
							// item moves into the same slot.
							if (TryResolve(usrComponents[usrComponentsCount], usrComponents))
								usrComponents.RemoveAt(usrComponentsCount);
							else
								usrComponentsCount++;
						}
					}
					if (usrComponents.Count > 0)
						return false;
				}
				// Placements are linked only after the tree is complete. InitNestedComponents then
				// needs the wrappers' targets to be findable in the tree or imports.
				InitComponentPlacements();
				InitNestedComponents(this.shemaRootComponentNode);
				this.shemaRootComponentNode.SortChildren();
			}
			return true;
		}

		/// <summary>
		/// Children are handled before their parent. A model group node inserted here is added
		/// after the recursion and is not visited itself.
		/// </summary>
		private void InitNestedComponents(XmlComponentNode componentNode)
		{
			TypeComponent componentType = componentNode.Component as TypeComponent;
			// True unless the node is a complex type with children of which none is a model group;
			// only then can an implied model group be added.
			bool emptyComplexType = componentType == null || !componentType.IsComplexType || (0 == componentNode.Children.Count);

			foreach (XmlComponentNode child in componentNode.Children)
			{
				emptyComplexType = emptyComplexType || ((child.Component as ModelGroupComponent) != null);
				InitNestedComponents(child);
			}

			bool hasIgnoredDescendants = false;
			bool complexTypeWithEmptyParticle = componentType != null && componentType.IsComplexType;
			if (complexTypeWithEmptyParticle)
			{
				// Derivation 'X' or 'R' allows inserting a model group, and 'X' also requires
				// nested special components.
				hasIgnoredDescendants = 'X' == componentType.Derivation;
				complexTypeWithEmptyParticle = hasIgnoredDescendants || ('R' == componentType.Derivation);
			}

			// Base ids above 65535 are looked up among tree nodes and imports. Smaller non-zero
			// ids are searched linearly in the system components.
			if (componentNode.Component.Base_xml_component_id > 65535)
			{
				XmlComponent baseComponent = this.FindComponent(componentNode.Component.Base_xml_component_id);
				if (baseComponent != null)
				{
					componentNode.Component.SetComponentWrapper(new XmlComponentWrapper(baseComponent, this.cache));
					if (!emptyComplexType && complexTypeWithEmptyParticle && componentNode.Component.IsUserComponent &&
						(!hasIgnoredDescendants || componentNode.HasNestedSpecialComponents))
					{
						componentNode.AddChildFirst(new XmlComponentNode(componentNode, ModelGroupComponent.Create(this.cache)));
					}
				}
			}
			else if (componentNode.Component.Base_xml_component_id != 0)
			{
				foreach (XmlComponent component in this.xmlSchemaProvider.SysCache.Components)
				{
					if (component.ComponentId == componentNode.Component.Base_xml_component_id)
					{
						componentNode.Component.SetComponentWrapper(new XmlComponentWrapper(component, this.cache));
						if (!emptyComplexType && complexTypeWithEmptyParticle && componentNode.Component.IsUserComponent &&
							(!componentNode.HasNestedSpecialComponents ||
							(componentNode.HasNestedSpecialComponents && componentNode.HasNormalChild())) &&
							(!hasIgnoredDescendants || componentNode.HasNestedSpecialComponents))
						{
							componentNode.AddChildFirst(new XmlComponentNode(componentNode, ModelGroupComponent.Create(this.cache)));
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Searches the tree first, then importComponents; returns null if the id is in neither.
		/// </summary>
		private XmlComponent FindComponent(int componentId)
		{
			XmlComponentNode node = FindNode(this.shemaRootComponentNode, componentId);
			if (node != null)
				return node.Component;
			foreach (XmlComponent component in this.importComponents)
			{
				if (component.ComponentId == componentId)
					return component;
			}

			return null;
		}

		/// <summary>
		/// Depth-first search, parent before children, returning the first match. Scoped clones
		/// never match, so only an unscoped definition is found.
		/// </summary>
		private XmlComponentNode FindNode(XmlComponentNode componentNode, int componentId)
		{
			if (componentNode.Component.ComponentId == componentId && !componentNode.Component.HasScopingComponent)
				return componentNode;

			foreach (XmlComponentNode child in componentNode.Children)
			{
				XmlComponentNode findNode = FindNode(child, componentId);
				if (findNode != null)
					return findNode;
			}
			return null;
		}

		/// <summary>
		/// When system components share an id, the first one is kept.
		/// </summary>
		private TypeComponentCollection GetSysTypeComponents()
		{
			TypeComponentCollection typeCollection = new TypeComponentCollection();
			foreach (XmlComponent component in this.xmlSchemaProvider.SysCache.Components)
			{
				if (component is TypeComponent && !typeCollection.Contains(component.ComponentId))
					typeCollection.Add((TypeComponent)component);
			}
			return typeCollection;
		}

		private void InitComponentPlacements()
		{
			Dictionary<int, List<ElementComponent>> elementComponents = new Dictionary<int, List<ElementComponent>>();
			Dictionary<int, List<ModelGroupComponent>> modelGroupComponents = new Dictionary<int, List<ModelGroupComponent>>();
			Dictionary<int, List<AttributeComponent>> attributeComponents = new Dictionary<int, List<AttributeComponent>>();
			Dictionary<int, List<WildcardComponent>> wildcardComponents = new Dictionary<int, List<WildcardComponent>>();
			TypeComponentCollection typeComponents = new TypeComponentCollection();

			GroupComponents(this.shemaRootComponentNode, elementComponents, modelGroupComponents, attributeComponents, wildcardComponents, typeComponents);
			TypeComponentCollection sysTypeComponents = GetSysTypeComponents();

			Dictionary<int, List<XmlSchemaFacet>> userFacets = this.cache.ComponentIdToFacets;
			Dictionary<int, List<XmlSchemaFacet>> systemFacets = this.xmlSchemaProvider.SysCache.ComponentIdToFacets;
			foreach (TypeComponent type in typeComponents)
			{
				List<XmlSchemaFacet> facetList;
				// A system facet list wins; user facets are used only when the system map has none
				// for that id.
				if (systemFacets.TryGetValue(type.ComponentId, out facetList) ||
					userFacets.TryGetValue(type.ComponentId, out facetList))
				{
					type.XmlSchemaFacets = facetList;
				}
			}

			// Only the first placement of each system list is applied, while every user placement
			// is applied, and only user placements run the extra type steps.
			foreach (List<XmlSchemaComponentPlacement> list in this.xmlSchemaProvider.SysCache.ComponentPlacements.Values)
			{
				XmlSchemaComponentPlacement placementInfo = list[0];
				ProcessComponentPlacemets(false, placementInfo, attributeComponents, typeComponents, sysTypeComponents, 
					modelGroupComponents, elementComponents, wildcardComponents);
			}
			foreach (List<XmlSchemaComponentPlacement> list in this.cache.ComponentPlacements.Values)
			{
				foreach (XmlSchemaComponentPlacement componentPlacement in list)
				{
					ProcessComponentPlacemets(true, componentPlacement, attributeComponents, typeComponents, sysTypeComponents, 
						modelGroupComponents, elementComponents, wildcardComponents);
				}
			}

			// Every model group sharing an id gets the same compositor character, looked up in the
			// system map first.
			foreach (int id in modelGroupComponents.Keys)
			{
				char type;
				if (this.xmlSchemaProvider.SysCache.ModelGroupToCompositor.TryGetValue(id, out type) ||
					this.cache.ModelGroupToCompositor.TryGetValue(id, out type))
				{
					List<ModelGroupComponent> modelGroupsList;
					if (modelGroupComponents.TryGetValue(id, out modelGroupsList))
					{
						foreach (ModelGroupComponent modelGroup in modelGroupsList)
						{
							modelGroup.ModelGroupType = type;
						}
					}
				}
			}
		}

		private void ProcessWildcardComponentPlacements(XmlSchemaComponentPlacement componentPlacement,
			IDictionary<int, List<WildcardComponent>> wildcardComponents)
		{
			List<WildcardComponent> wildcardNodes;
			if (wildcardComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out wildcardNodes))
			{
				foreach (WildcardComponent wildcard in wildcardNodes)
				{
					// A wildcard gets the placement only when its own placement id matches.
					if (wildcard.PlacementId == componentPlacement.Placement_id)
					{
						wildcard.ComponentPlacement = componentPlacement;
					}
				}
			}
		}

		private void ProcessElementComponentPlacements(XmlSchemaComponentPlacement componentPlacement,
			IDictionary<int, List<ElementComponent>> elementComponents)
		{
			List<ElementComponent> elemntNodes;
			if (elementComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out elemntNodes))
			{
				foreach (ElementComponent element in elemntNodes)
				{
					// Both the owner id and the placement id must match, since clones of one
					// element share a ComponentId.
					if (element.Scoping_xml_component_id == componentPlacement.Xml_component_id &&
						element.PlacementId == componentPlacement.Placement_id)
					{
						element.ComponentPlacement = componentPlacement;
						this.cache.AddUsedNamespace(element.XmlSchemaId, false);
					}
				}
			}
		}

		private void ProcessTypeAndElementComponentPlacements(XmlSchemaComponentPlacement componentPlacement,
			TypeComponentCollection typeComponents, IDictionary<int, List<ElementComponent>> elementComponents)
		{
			TypeComponent placedTypeComponent;
			if (typeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out placedTypeComponent))
			{
				TypeComponent typeComponent;
				// When the owner is also a type, the placed type becomes its item type and
				// elements are not considered.
				if (typeComponents.TryGetValue(componentPlacement.Xml_component_id, out typeComponent))
				{
					typeComponent.AddItemTypeComponent(placedTypeComponent);
					return;
				}
				List<ElementComponent> elemntNodes;
				if (elementComponents.TryGetValue(componentPlacement.Xml_component_id, out elemntNodes))
				{
					foreach (ElementComponent element in elemntNodes)
					{
						// The test uses the placed type's PlacementId, so it gives the same result
						// for every element in the list.
						if (placedTypeComponent.PlacementId == componentPlacement.Placement_id)
						{
							element.TypeComponent = placedTypeComponent;
							this.cache.AddUsedNamespace(placedTypeComponent.XmlSchemaId, false);
						}
					}
				}
			}
		}

		private void ProcessTypeComponentPlacement(XmlSchemaComponentPlacement componentPlacement,
			TypeComponentCollection typeComponents, TypeComponentCollection sysTypeComponents)
		{
			TypeComponent typeComponent;
			// Owner and placed types are looked up in user types first, then system types.
			if (typeComponents.TryGetValue(componentPlacement.Xml_component_id, out typeComponent) ||
				sysTypeComponents.TryGetValue(componentPlacement.Xml_component_id, out typeComponent))
			{
				TypeComponent placementTypeComponent;
				if (typeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out placementTypeComponent) ||
					sysTypeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out placementTypeComponent))
				{
					typeComponent.AddItemTypeComponent(placementTypeComponent);
					this.cache.AddUsedNamespace(typeComponent.XmlSchemaId, false);
					this.cache.AddUsedNamespace(placementTypeComponent.XmlSchemaId, false);
				}
			}
		}

		private void ProcessComponentPlacemets(bool secondStep, XmlSchemaComponentPlacement componentPlacement,
			IDictionary<int, List<AttributeComponent>> attributeComponents, TypeComponentCollection typeComponents, TypeComponentCollection sysTypeComponents,
			IDictionary<int, List<ModelGroupComponent>> modelGroupComponents, IDictionary<int, List<ElementComponent>> elementComponents,
			IDictionary<int, List<WildcardComponent>> wildcardComponents)
		{
			List<AttributeComponent> attributeList;
			// A placement owned by an attribute names its type: the placed type becomes the
			// attribute's wrapper and is written as its type reference.
			if (attributeComponents.TryGetValue(componentPlacement.Xml_component_id, out attributeList))
			{
				TypeComponent placementTypeComponent;
				if (typeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out placementTypeComponent) ||
					sysTypeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out placementTypeComponent))
				{
					foreach (AttributeComponent attribute in attributeList)
					{
						if (placementTypeComponent.PlacementId == componentPlacement.Placement_id)
						{
							attribute.SetComponentWrapper(new XmlComponentWrapper(placementTypeComponent, this.cache));
							this.cache.AddUsedNamespace(attribute.XmlSchemaId, true);
						}
					}
				}
			}
			// A placement that places an attribute inside a scope becomes that attribute's
			// placement when both ids match.
			if (attributeComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out attributeList))
			{
				foreach (AttributeComponent attribute in attributeList)
				{
					if (attribute.Scoping_xml_component_id == componentPlacement.Xml_component_id &&
						attribute.PlacementId == componentPlacement.Placement_id)
					{
						attribute.ComponentPlacement = componentPlacement;
					}
				}
			}
			List<ModelGroupComponent> modelGroupList;
			if (modelGroupComponents.TryGetValue(componentPlacement.Placed_xml_component_id, out modelGroupList))
			{
				foreach (ModelGroupComponent modelGroup in modelGroupList)
				{
					if (modelGroup.Scoping_xml_component_id == componentPlacement.Xml_component_id)
					{
						modelGroup.ComponentPlacement = componentPlacement;
						this.cache.AddUsedNamespace(modelGroup.XmlSchemaId, false);
					}
				}
			}
			// Only user placements run these steps: type-to-type links across both collections,
			// and elements receiving system types.
			if (secondStep)
			{
				ProcessTypeComponentPlacement(componentPlacement, typeComponents, sysTypeComponents);
				ProcessTypeAndElementComponentPlacements(componentPlacement, sysTypeComponents, elementComponents);
			}

			ProcessTypeAndElementComponentPlacements(componentPlacement, typeComponents, elementComponents);
			ProcessElementComponentPlacements(componentPlacement, elementComponents);
			ProcessWildcardComponentPlacements(componentPlacement, wildcardComponents);
		}

		/// <summary>
		/// Returns false for the wrong subtype, so GroupComponents tries the next dictionary. Lists
		/// are keyed by ComponentId because scoped clones share ids.
		/// </summary>
		private bool TryAddComponent<T>(IDictionary<int, List<T>> dict, XmlComponent item) where T : XmlComponent
		{
			if (!(item is T))
				return false;

			List<T> components;
			if (!dict.TryGetValue(item.ComponentId, out components))
			{
				components = new List<T>(1);
				dict.Add(item.ComponentId, components);
			}
			components.Add((T)item);
			return true;
		}

		private void GroupComponents(XmlComponentNode componentNode, IDictionary<int, List<ElementComponent>> elementComponents,
			IDictionary<int, List<ModelGroupComponent>> modelGroupComponents, IDictionary<int, List<AttributeComponent>> attributeComponents,
			IDictionary<int, List<WildcardComponent>> wildcardComponents, TypeComponentCollection typeComponents)
		{
			foreach (XmlComponentNode node in componentNode.Children)
			{
				GroupComponents(node, elementComponents, modelGroupComponents, attributeComponents, wildcardComponents, typeComponents);
			}

			const int COMPONENTS_LIST_SIZE = 1;
			List<XmlComponent> components = new List<XmlComponent>(COMPONENTS_LIST_SIZE);
			components.Add(componentNode.Component);
			// Import components are grouped with the root so placements can reach them too.
			if (componentNode == this.shemaRootComponentNode)
				components.AddRange(this.importComponents);
			foreach (XmlComponent component in components)
			{
				if (component == null)
					continue;

				// The order of checks decides which dictionary a component lands in. Filler
				// components of the base class match none of them and are skipped.
				if (TryAddComponent<ElementComponent>(elementComponents, component))
					continue;
				if (TryAddComponent<WildcardComponent>(wildcardComponents, component))
					continue;
				if (TryAddComponent<ModelGroupComponent>(modelGroupComponents, component))
					continue;
				if (TryAddComponent<AttributeComponent>(attributeComponents, component))
					continue;

				if (component is TypeComponent && !typeComponents.Contains(component.ComponentId))
					typeComponents.Add((TypeComponent)component);
			}
		}

		/// <summary>
		/// Makes one clone per user placement that places this component. Each clone is scoped to
		/// the placement's owner and marked unresolved so TryResolve places it.
		/// </summary>
		private void GetComponentsWithScoping(XmlComponent xmlComponent, ICollection<XmlComponent> componentsToResolve)
		{
			foreach (List<XmlSchemaComponentPlacement> list in this.cache.ComponentPlacements.Values)
			{
				foreach (XmlSchemaComponentPlacement compoonentPlacement in list)
				{
					if (compoonentPlacement.Placed_xml_component_id == xmlComponent.ComponentId)
					{
						XmlComponent usrComponent = (XmlComponent)xmlComponent.Clone();
						usrComponent.Scoping_xml_component_id = compoonentPlacement.Xml_component_id;
						usrComponent.HasScopingComponent = true;
						usrComponent.IsResolved = false;
						componentsToResolve.Add(usrComponent);
					}
				}
			}
		}

		/// <summary>
		/// Placement ids are 1-based child slots of the owner. Example: id 3 under a node with one
		/// child adds one filler node and then the resolved node at index 2. An id within the
		/// current count replaces that slot. The first placement uses the given node and later ones
		/// use clones.
		/// </summary>
		private void Resolve(XmlComponentNode componentNode, XmlComponentNode placementNode)
		{
			List<XmlSchemaComponentPlacement> placmentInfo;
			ComponentPlacementKey key = new ComponentPlacementKey(componentNode, placementNode);
			if (this.cache.ComponentPlacements.TryGetValue(key, out placmentInfo) ||
				this.xmlSchemaProvider.SysCache.ComponentPlacements.TryGetValue(key, out placmentInfo))
			{
				for (int i = 0; i < placmentInfo.Count; i++)
				{
					XmlComponentNode resolvedNode = placementNode;
					if (i != 0)
						resolvedNode = (XmlComponentNode)resolvedNode.Clone();
					int placementId = placmentInfo[i].Placement_id;
					resolvedNode.Component.PlacementId = placementId;
					IList<XmlComponentNode> nodes = componentNode.Children;
					if (placementId <= nodes.Count)
						nodes[placementId - 1] = resolvedNode;
					else
					{
						for (int nodesCounter = nodes.Count; nodesCounter < placementId - 1; nodesCounter++)
							nodes.Add(new XmlComponentNode(null, new XmlComponent(-1, this.cache)));
						nodes.Add(resolvedNode);
					}
					resolvedNode.Component.IsResolved = true;
				}
			}
			else
			{
				// With no placement data, the node is appended after the existing children.
				componentNode.AddChildLast(placementNode);
				placementNode.Component.IsResolved = true;
			}
		}

		/// <summary>
		/// Returns true when the component was placed, or queued as an import, so the caller drops
		/// it from the pending list. Returns false to retry in a later pass.
		/// </summary>
		private bool TryResolve(XmlComponent xmlComponent, ICollection<XmlComponent> componentsToResolve)
		{
			if (xmlComponent.IsResolved)
				return true;

			// A component from another collection is treated as scoped and its namespace is
			// registered, with an attribute flag for attribute components.
			if (xmlComponent.XmlSchemaId.CollectionId != this.schemaId.CollectionId)
			{
				xmlComponent.HasScopingComponent = true;
				this.cache.AddUsedNamespace(xmlComponent.XmlSchemaId, xmlComponent is AttributeComponent);
			}

			// An unscoped, unplaced non-type component first spawns scoped clones for each place
			// it is used. Only when it belongs to this schema is it also placed at the root.
			if (xmlComponent.IsNullComponentPlacement && !(xmlComponent is TypeComponent) && !xmlComponent.HasScopingComponent)
			{
				GetComponentsWithScoping(xmlComponent, componentsToResolve);
				if (xmlComponent.XmlSchemaId == this.schemaId)
				{
					Resolve(this.shemaRootComponentNode, new XmlComponentNode(this.shemaRootComponentNode, xmlComponent));
					return true;
				}
			}

			if (xmlComponent.XmlSchemaId.NamespaceId == this.schemaId.NamespaceId || xmlComponent.HasScopingComponent)
			{
				XmlComponentNode scopingNode = this.shemaRootComponentNode;
				// Ids above 65535 identify user components. If no node is found yet, the component
				// is left for a later pass.
				if (xmlComponent.Scoping_xml_component_id > 65535)
				{
					scopingNode = FindNode(this.shemaRootComponentNode, xmlComponent.Scoping_xml_component_id);
					if (scopingNode == null)
						return false;
				}
				Resolve(scopingNode, new XmlComponentNode(scopingNode, xmlComponent));
				return true;
			}

			// Components of other schemas in this namespace land here only when unscoped; they go
			// to importComponents instead of the tree.
			if (xmlComponent.XmlSchemaId != this.schemaId)
			{
				this.importComponents.Add(xmlComponent);
				return true;
			}

			return false;
		}
	}
}
