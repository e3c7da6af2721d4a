/*
 * Models an XSD model group and writes its opening markup. A named group becomes an xsd:group
 * element carrying a name or ref. Otherwise, and also for a named group that is not a reference, a
 * compositor element (xsd:all, xsd:choice or xsd:sequence) is opened with its occurrence
 * attributes. Write only opens elements; the node writer closes them by unwinding to the starting
 * depth. Create makes synthetic sequence groups whose negative ids come from a shared static
 * counter.
 */
using System.Data.Common;
using System.Xml;

namespace Devart.SqlBackupReader
{
  internal sealed class ModelGroupComponent : XmlComponent
  {
    #region Fields

    private char modelGroupType;

    /// <summary>
    /// Decremented on each Create call, so synthetic groups get ids -1, -2, -3 and so on.
    /// XmlComponentNode.HasNormalChild treats such negative ids as not normal.
    /// </summary>
    private static int componentIdCounter = -1;

    #endregion

    #region Constructors

    // copy constructor
    internal ModelGroupComponent(ModelGroupComponent smg)
      : base(smg)
    {
      this.modelGroupType = smg.modelGroupType;
    }

    public ModelGroupComponent(DbDataReader reader, CacheBase cache) : base(reader, cache)
    {
    }

    private ModelGroupComponent(int componentId, char modelGroupType, CacheBase cache)
      : base(componentId, cache)
    {
      this.modelGroupType = modelGroupType;
    }

    #endregion

    #region Public methods

    public static XmlComponent Create(CacheBase cache)
    {
      // Post-decrement means the first call uses -1 and leaves the counter at -2. Synthetic groups
      // are always sequences.
      return new ModelGroupComponent(componentIdCounter--, 'S', cache);
    }

    #endregion

    #region Properties

    public char ModelGroupType
    {
      get
      {
        return modelGroupType;
      }
      set
      {
        modelGroupType = value;
      }
    }

    #endregion

    #region Overriden methods

    public override void Write(XmlWriter writer)
    {
      if (!string.IsNullOrEmpty(Name))
      {
        writer.WriteStartElement("xsd:group");
        // The compositor below is written inside the open xsd:group; XmlComponentNode.WriteNode
        // closes both.
        writer.WriteAttributeString(ComponentAttributeName(), this.GetComponentName(!this.HasScopingComponent, this.Cache));
        // A scoped group is written as a reference: occurs attributes go on xsd:group and no
        // compositor follows.
        if (this.HasScopingComponent)
        {
          if (this.ComponentPlacement != null)
            this.ComponentPlacement.WriteOccursAttributes(writer);

          return;
        }
      }

      bool onlyMinOccurs = false;

      string elementName = null;
      // Any type code other than A, C or S leaves elementName null, so nothing further is written.
      switch (modelGroupType)
      {
        case 'A':
          elementName = "xsd:all";
          // xsd:all gets only minOccurs, and maxOccurs is suppressed for it.
          onlyMinOccurs = true;
          break;
        case 'C':
          elementName = "xsd:choice";
          break;
        case 'S':
          elementName = "xsd:sequence";
          break;
      }

      if (elementName != null)
      {
        writer.WriteStartElement(elementName);

        if (this.ComponentPlacement != null)
          this.ComponentPlacement.WriteOccursAttributes(writer, onlyMinOccurs);
      }
    }


    public override object Clone()
    {
      return new ModelGroupComponent(this);
    }

    #endregion
  }
}
