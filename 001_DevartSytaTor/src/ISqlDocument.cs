/*
 * Declares a SQL document bound to a connection. It checks and runs its Sql text, can start
 * execution from a page offset, and shows returned tables.
 */
using System.Collections.Generic;
using System.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface ISqlDocument : IDocument, IConnectable
    {
        IAsyncSqlOperation AsyncSqlOperation { get; }
        string Sql { get; set; }
        bool CanExecute();
        void Execute();
        void StartExecution();
        void StartExecution(int pageOffset);
        bool AllowChangeConnection { get; set; }

        void ShowData(IList<DataTable> dataTables);
    }
}
