/*
 * Declares a holder for a settable schema mapping instance.
 */
namespace Devart.SytaTor
{
    public interface ISchemaMappingProvider
    {
        ISchemaMapping SchemaMapping {get;set;}
    }
}
