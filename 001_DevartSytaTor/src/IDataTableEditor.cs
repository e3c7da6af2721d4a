/*
 * Table editor: it shows a DataTable, clears it, starts and stops refreshing with an IsRefreshing
 * flag, and checks for changes.
 */
using System.Windows.Forms;
using System.Data;

using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDataTableEditor
    {
        bool IsRefreshing { get; }
        void ViewData(DataTable table);
        void Clear();
        void StartRefreshData();
        void StopRefreshData();
        void CheckChanges();
    }
}
