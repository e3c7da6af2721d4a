/*
 * Holds SqlError objects in a CollectionBase list that only this assembly can fill, with a typed
 * indexer and CopyTo overloads over the inner list. FromNative builds a collection by copying each
 * native SqlClient error field by field.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

namespace Devart.Data.SqlServer
{
    public class SqlErrorCollection : CollectionBase
    {
        public SqlError this[int index] => (SqlError)this.InnerList[index];

        public void CopyTo(Array array, int index)
        {
            this.InnerList.CopyTo(array, index);
        }

        public void CopyTo(SqlError[] array, int index)
        {
            this.CopyTo((Array)array, index);
        }

        internal void AddError(SqlError error)
        {
            this.InnerList.Add(error);
        }

        /// <summary>
        /// Null input, or an object that is not a native SqlClient error collection, yields an
        /// empty collection rather than an error.
        /// </summary>
        internal static SqlErrorCollection FromNative(object nativeObject)
        {
            System.Data.SqlClient.SqlErrorCollection native = nativeObject as System.Data.SqlClient.SqlErrorCollection;
            SqlErrorCollection result = new SqlErrorCollection();

            if (native != null)
                foreach (System.Data.SqlClient.SqlError error in native)
                    result.AddError(new SqlError(error.Class, error.LineNumber, error.Message, error.Procedure, error.Number, error.Server, error.Source, error.State));

            return result;
        }
    }
}
