/*
 * Consumes IDataReader results, each passed in with its IAsyncSqlOperation sender; AcceptReader
 * returns an int.
 */
using System.Data;

namespace Devart.SytaTor
{
	public interface IDataConsumer
	{
        void BeginConsume();
        void EndConsume();
        int AcceptReader(IAsyncSqlOperation sender, IDataReader reader);
	}
}
