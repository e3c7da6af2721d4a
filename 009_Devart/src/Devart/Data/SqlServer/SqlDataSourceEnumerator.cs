/*
 * Exposes SqlClient's server enumeration through the common DbDataSourceEnumerator base, returning
 * the table that SqlClient's singleton produces.
 */
using System.Data.Common;

namespace Devart.Data.SqlServer
{
    public class SqlDataSourceEnumerator : DbDataSourceEnumerator
    {
        public override System.Data.DataTable GetDataSources()
        {
            return System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
        }

        public static readonly SqlDataSourceEnumerator Instance = new SqlDataSourceEnumerator();
    }
}
