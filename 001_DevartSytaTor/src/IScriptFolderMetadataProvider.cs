namespace Devart.SytaTor
{
    public interface IScriptFolderMetadataProvider: IMetadataProvider
    {
        /// <summary>
        /// Get/Set current script folder path
        /// </summary>
        string FolderPath { get;set; }

        /// <summary>
        /// Get/Set default collation if folder script contents does not define its own collation
        /// </summary>
        string Collation { get;set; }

        /// <summary>
        /// Set default server information if folder script contents does not define its own server information
        /// </summary>
        void SetServerInformation(IServerInformation serverInformation);
    }
}
