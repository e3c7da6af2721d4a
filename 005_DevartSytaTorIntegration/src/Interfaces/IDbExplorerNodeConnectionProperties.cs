namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Provide connection string base parameters of some node wrapper
    /// </summary>
    public interface IDbExplorerNodeConnectionProperties
    {
        /// <summary>
        /// Connection string
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// Server\Instance
        /// </summary>
        string InstanceName { get; }

        /// <summary>
        /// Server ip\name
        /// </summary>
        string ServerName { get; }

        /// <summary>
        /// User name and password make up the credential part of the node's connection.
        /// </summary>
        string User { get; }

        /// <summary>
        /// Password sits here as plain text, so callers should not log these properties.
        /// </summary>
        string Password { get; }
    }
}
