/*
 * Holds schema mapping state: source and target schema dictionaries, mapped objects per schema,
 * unmapped source schemas, and a default schema name for each side. It is cloneable, disposable
 * and clearable.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISchemaMappingData : ICloneable, IDisposable
    {
        IDictionary<string, string> SourceSchemas { get;}
        IDictionary<string, string> TargetSchemas { get;}
        IDictionary<string, IList<SchemaMappingObject>> SchemasMap { get;}
        IList<String> UnmappedSourceSchemas { get; }
        string SourceDefaultSchema{ get;set;}
        string TargetDefaultSchema{ get;set;}

        void Clear();
    }
}
