using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISchemaMetadataProvider: IMetadataProvider
    {
        /// <summary>
        /// Returns schemas for corresponding connection string
        /// </summary>
        /// <param name="forceUpdate">When true updates cache database with fresh database structure</param>
        /// <returns>Schemas</returns>
        IDictionary<string, string> GetSchemas(bool forceUpdate);

        /// <summary>
        /// Cancels GetSchemas async operation
        /// </summary>
        bool CancelSchemasDecribe();
    }
}
