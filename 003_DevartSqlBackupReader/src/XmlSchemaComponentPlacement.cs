/*
 * Holds one placement row: how many times a component may occur at a position, plus its default
 * value, and writes these as XSD attributes. WriteOccursAttributes writes minOccurs and maxOccurs
 * only when they differ from 1. WriteUseAttribute maps the counts to an attribute's use value.
 * Equality compares only the counts and the default value, not the ids.
 */
using System.Data.Common;
using System.Xml;

namespace Devart.SqlBackupReader
{
  internal sealed class XmlSchemaComponentPlacement
  {
    #region Fields

    private readonly int xml_component_id;

    private readonly int placement_id;

    private readonly int placed_xml_component_id;

    private readonly int min_occurences;

    private readonly int max_occurences;

    private readonly string default_value;
    #endregion

    #region Constructors

    public XmlSchemaComponentPlacement(DbDataReader reader)
    {
      xml_component_id = (int)reader["xml_component_id"];
      placement_id = (int)reader["placement_id"];
      placed_xml_component_id = (int)reader["placed_xml_component_id"];
      min_occurences = (int)reader["min_occurences"];
      max_occurences = (int)reader["max_occurences"];
      int nullValuesCheck = reader.GetOrdinal("default_value");
      // A NULL default leaves default_value null.
      if (!reader.IsDBNull(nullValuesCheck))
        default_value = reader.GetString(nullValuesCheck);
    }

    #endregion

    #region Overriden methods

    public override bool Equals(object obj)
    {
      XmlSchemaComponentPlacement xscp = obj as XmlSchemaComponentPlacement;
      // Placements for different components are equal when their counts and default value match.
      return (xscp != null &&
        min_occurences == xscp.min_occurences &&
        max_occurences == xscp.max_occurences &&
        default_value == xscp.default_value);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    #endregion

    #region Public properties

    public int Xml_component_id
    {
      get { return xml_component_id; }
    }

    public int Placement_id
    {
      get { return placement_id; }
    }

    public int Placed_xml_component_id
    {
      get
      {
        return placed_xml_component_id;
      }
    }

    public string Default_value
    {
      get { return default_value; }
    }

    #endregion

    #region Public methods

    public void WriteUseAttribute(XmlWriter writer)
    {
      // 0..0 gives prohibited and 1..1 gives required; other ranges write no use attribute.
      if (min_occurences == 0 && max_occurences == 0)
      {
        writer.WriteAttributeString("use", "prohibited");
      }
      else if (min_occurences == 1 && max_occurences == 1)
      {
        writer.WriteAttributeString("use", "required");
      }
    }

    public void WriteOccursAttributes(XmlWriter writer)
    {
      WriteOccursAttributes(writer, false);
    }

    public void WriteOccursAttributes(XmlWriter writer, bool onlyMinOccurs)
    {
      // E.g. min 0 and max int.MaxValue write minOccurs="0" maxOccurs="unbounded", while min 1 and
      // max 1 write nothing.
      if (min_occurences != 1)
      {
        writer.WriteAttributeString("minOccurs", min_occurences.ToString());
      }
      // onlyMinOccurs suppresses maxOccurs, as used for xsd:all.
      if (!onlyMinOccurs && max_occurences != 1)
      {
        // int.MaxValue is written as an unbounded maximum.
        if (max_occurences == int.MaxValue)
        {
          writer.WriteAttributeString("maxOccurs", "unbounded");
        }
        else
        {
          writer.WriteAttributeString("maxOccurs", max_occurences.ToString());
        }
      }
    }

    #endregion
  }
}
