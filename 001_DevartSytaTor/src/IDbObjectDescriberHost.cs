/*
 * Lets an object supply schema information. It lists info groups for an option group, returns a
 * data reader for a group with criteria, and turns reader rows into schema objects in a list the
 * caller provides.
 */
using System.Collections;
using System.Data;

using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDbObjectDescriberHost
    {
        string[] GetSchemaInfoGroups(IOptionGroup optionGroup);
		/// <summary>
		/// schemaType is nullable, so callers may pass no schema type.
		/// </summary>
		IDataReader GetSchemaInfo(string groupName, SchemaType? schemaType, object[] criteria, string schemaCriteria, IDbCommandExtension command, IAsyncOperation asyncOperation);
        void CreateSchemaObjects(IDataReader reader, string groupName, IList list, bool forceRefresh, IAsyncOperation asyncOperation, bool cacheObjects, ITextCache textCache);
    }
}
