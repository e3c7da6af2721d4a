/*
 * Forms the tree of components that is written out as a schema. WriteNode writes a node's
 * component, then its children in list order, then the component's ending. Finally it closes every
 * element opened since it started, using the writer's depth counter, so a component may leave any
 * number of elements open. SortChildren orders the children with XmlComponentNodeComparer.
 */
using System;
using System.Collections.Generic;

namespace Devart.SqlBackupReader
{
  internal sealed class XmlComponentNode : ICloneable
  {
    #region Fields

    private readonly XmlComponentNode parent;

    private readonly XmlComponent component;

    private readonly List<XmlComponentNode> children;

    private bool? hasNestedSpecialComponents;
    #endregion

    #region Constructors

    private XmlComponentNode(XmlComponentNode n)
    {
        this.parent = n.parent;
        // The component is cloned, but the parent and the children list are shared with the source
        // node.
        this.component = n.component == null ? null : (XmlComponent) n.component.Clone();
        this.children = n.children; 
    }

    public XmlComponentNode(XmlComponentNode parent, XmlComponent component)
    {
      this.parent = parent;
      this.component = component;
      children = new List<XmlComponentNode>();
    }

    #endregion

    #region Public properties

    public XmlComponent Component
    {
      get { return component; }
    }

    public List<XmlComponentNode> Children
    {
      get
      {
        return children;
      }
    }

    public bool HasNestedSpecialComponents
    {
      get
      {
        // Computed on first read and then cached, so children added afterwards do not change the
        // result.
        if (hasNestedSpecialComponents == null)
        {
          hasNestedSpecialComponents = false;
          foreach (XmlComponentNode cn in children)
          {
            XmlComponent com = cn.Component;
            // A child counts when it is a user component, or a scoped component of any class other
            // than TypeComponent.
            if (com.IsUserComponent || (com.HasScopingComponent && com.GetType() != typeof(TypeComponent)))
            {
              hasNestedSpecialComponents = true;
              break;
            }
          }
        }
        return (bool)hasNestedSpecialComponents;
      }
    }

    #endregion

    #region Public methods

    public void AddChildFirst(XmlComponentNode childNode)
    {
      Children.Insert(0, childNode);
    }
    
    public void AddChildLast(XmlComponentNode childNode)
    {
      Children.Add(childNode);
    }

    public XmlComponentNode Parent 
    {
      get 
      {
        return parent;
      }
    }

    public bool HasNormalChild()
    {
      // Reads the first child, so at least one child is required. Negative ids mark synthetic
      // components such as generated model groups.
      return children[0].Component.ComponentId >= 0;
    }

    public void WriteNode(XmlSchemaCollectionWriter writer)
    {
      int startingLevel = writer.CurrentLevel;
      if (component != null)
        component.Write(writer);

      foreach (XmlComponentNode n in children)
      {
        n.WriteNode(writer);
      }

      if (component != null)
        component.WriteEnding(writer);

      // Closes the elements left open by this component and by any child, restoring the depth seen
      // on entry.
      while (writer.CurrentLevel > startingLevel)
      {
        writer.WriteEndElement();
      }
    }

    public void SortChildren()
    {
      Children.Sort(new XmlComponentNodeComparer());
    }
    #endregion

    #region ICloneable Members

    public object Clone()
    {
      return new XmlComponentNode(this);
    }

    #endregion
  }
}
