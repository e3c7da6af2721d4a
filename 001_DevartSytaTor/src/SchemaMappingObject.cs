/*
 * Pairs a source schema with a target schema and adds an included flag and a state. Only the
 * source is fixed; the target, inclusion and state can change later.
 */
namespace Devart.SytaTor
{
  public class SchemaMappingObject
  {
    private bool included;
    private string sourceSchema;
    private string targetSchema;
    private SchemaMappingObjectState state;

    /// <summary>
    /// State is not set here, so it keeps its default enum value of zero.
    /// </summary>
    public SchemaMappingObject(string sourceSchema, string targetSchema, bool included)
    {
      this.included = included;
      this.sourceSchema = sourceSchema;
      this.targetSchema = targetSchema;
    }

    public SchemaMappingObject(string sourceSchema, string targetSchema)
      : this(sourceSchema, targetSchema, true)
    {
    }

    /// <summary>
    /// Copy constructor that copies all four values, including State, which the other constructors
    /// leave at its default.
    /// </summary>
    public SchemaMappingObject(SchemaMappingObject schemaPair)
      : this(schemaPair.SourceSchema, schemaPair.TargetSchema, schemaPair.Included)
    {
      this.state = schemaPair.State;
    }

    public bool Included
    {
      set { this.included = value; }
      get { return this.included; }
    }

    public string SourceSchema
    {
      get { return sourceSchema; }
    }

    public string TargetSchema
    {
      set { this.targetSchema = value; }
      get { return this.targetSchema; }
    }

    public SchemaMappingObjectState State
    {
      set
      {
        this.state = value;
      }

      get
      {
        return this.state;
      }
    }
  }
}
