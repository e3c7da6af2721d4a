/*
 * Database object with a collation name that returns object collections by object type string;
 * force defaults to false.
 */
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
	public interface IDatabase : IDbObject, IDependencySortProvider
	{
		string CollationName { get; set; }
		IDbObjectCollection GetObjects(string objectType, IDbCommandExtension command, IAsyncOperation asyncOperation, bool force = false);
	}
}
