/*
 * Object Explorer node kinds that menu items can be added for, plus None.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    public enum NodeType
    {
        None,
        Database,
        Index,
        ProgrammabilityFolder,
        StoredProceduresFolder,
        StoredProcedure,
        Connection
    }
}
