/*
 * Provides a data set whose tables are created as SqlDataTable instances and whose connection is
 * typed as SqlConnection. Designer attributes sit on re-declared base members, while the base
 * DbDataSet keeps the connection and the collections; the members here only cast or pass them
 * through.
 */
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Devart.Common;

namespace Devart.Data.SqlServer
{
	/// <include file='Docs/SqlDataSet.xml' path='docs/class[@name="DbDataSet"]/*'/>
  [LocalizedDescription("DbDataSet_Description")]
	public class SqlDataSet : DbDataSet
	{
    #region Public members

    /// <include file='Docs/SqlDataSet.xml' path='docs/construct[@name="DbDataSet"]/*'/>
    public SqlDataSet()
		{}

    /// <summary>
    /// Deserialization constructor; it forwards the serialized state and the schema flag unchanged
    /// to the base class.
    /// </summary>
    public SqlDataSet(SerializationInfo info, StreamingContext context, bool ConstructSchema) : 
      base (info, context, ConstructSchema)
    {}

    /// <summary>
    /// Table factory used by the base class, so tables created through it are SqlDataTable
    /// instances.
    /// </summary>
    public override DbDataTable CreateDataTable()
    {
      return new SqlDataTable();
    }

    #region Properties

    /// <include file='Docs/SqlDataSet.xml' path='docs/property[@name="Connection"]/*'/>
    [Category("Behavior")]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [LocalizedDescription("DbDataSet_Connection")]
    [Editor("Devart.Data.SqlServer.Design.SqlConnectionEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [MergableProperty(false)]
    public new SqlConnection Connection 
    {
      // The base stores the connection untyped; a non-null connection of another type makes this
      // cast throw InvalidCastException.
      get { return (SqlConnection)base.Connection; }
      set { base.Connection = value; }
    }

    /// <include file='Docs/SqlDataSet.xml' path='docs/property[@name="Tables"]/*'/>
    [Editor("Devart.Data.SqlServer.Design.SqlDataSetTablesEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    public new DataTableCollection Tables
    {
      get { return base.Tables; }
    }

    /// <summary>
    /// Same collection as the base Relations, re-declared only to attach the editor attributes.
    /// </summary>
    [Editor("Devart.Data.SqlServer.Design.SqlDataSetTablesEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    public new DataRelationCollection Relations
    {
      get { return base.Relations; }
    }
    #endregion

    #endregion
	}
}
