namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Represent the single node from ssms treeview
    /// </summary>
    public interface IDbExplorerNode : IDbExplorerNodeConnectionProperties
    {
        /// <summary>
        /// Name of database
        /// </summary>
        string DatabaseName { get; }

        /// <summary>
        /// Name of DB object
        /// </summary>
        string ObjectName { get; }

        /// <summary>
        /// True - if wrapper of database node
        /// </summary>
        bool IsDatabaseNode { get; }
    }
}
