using System;
using System.Collections.Generic;
using Devart.Shell;
using System.IO;
using System.Collections.ObjectModel;

namespace Devart.SytaTor
{
    public interface ISchemaMapping
    {
        /// <summary>
        /// Current Schema mapping data
        /// </summary>
        ISchemaMappingData MappingData {get;set;}
        /// <summary>
        /// Indicates if describe proccess is in progress
        /// </summary>
        bool DescribeInProgress { get; }

        /// <summary>
        /// Changes mappings for specified schemas
        /// </summary>
        /// <param name="schemas">Schema names collection</param>
        void ChangeMappingFor(IList<String> schemas);
        /// <summary>
        /// Maps schams from SourceSchemas, merge new schemas into old
        /// </summary>
        /// <param name="resetUserChanges">When true - user changes will be terminated,default - false </param>
        void MapSchemas(bool resetUserChanges);
        /// <summary>
        /// Returns true if specified schemas mapped otherwise returns false
        /// </summary>
        bool AreSchemasMapped(string sourceSchemaName, string targetSchemaName);
        /// <summary>
        /// Get schema object mappings
        /// </summary>
        /// <param name="schema">Schema name to be searched</param>
        /// <param name="searchInSource">when false schemas will searched in targets otherwise -in sources.</param>
        /// <returns>Collection of compared objects</returns>
        IList<SchemaMappingObject> GetSchemaMappings(string schema, bool searchInSource);
        /// <summary>
        /// Clears schema mapping data (removes all schemas and their objects
        /// </summary>
        void Clear();
        /// <summary>
        /// Describe all schemas
        /// </summary>
        /// <param name="describeAsync">Indicates that describe will be processed asynchronously</param>
        void DescribeSchemas(bool describeAsync);
        /// <summary>
        /// Describe all schemas
        /// </summary>
        /// <param name="describeAsync">Indicates that describe will be processed asynchronously</param>
        /// <param name="forceUpdate">force describe</param>
        void DescribeSchemas(bool describeAsync, bool forceUpdate);
        /// <summary>
        /// Aborts describe operation
        /// </summary>
        void AbortDescribe();

        /// <summary>
        /// Mapping changed
        /// </summary>
        event EventHandler<EventArgs> MappingChanged;
        /// <summary>
        /// Mapping was reset
        /// </summary>
        event EventHandler<EventArgs> Reset;
        /// <summary>
        /// Exactly one of these two events is expected per describe that is not aborted.
        /// </summary>
        event EventHandler<EventArgs> DescribeSucceeded;
        event EventHandler<ErrorEventArgs> DescribeFailed;

        /// <summary>
        /// Returns included schema names. 
        /// </summary>
        /// <param name="isInSource">When true returns source schema names else target schema names</param>
        /// <returns>Schema names collection</returns>
        IList<string> GetIncludedSchemaNames(bool isInSource);

        /// <summary>
        /// Returns schema count which included into compare process (filter applied)
        /// </summary>
        int IncludedSchemaCount { get;}
    }
}
