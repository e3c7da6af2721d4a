/*
 * Data view contract that combines connection binding, clipboard use and data consumption. It adds
 * read-only, paging, text-mode and edit bracketing members.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Devart.Shell;
using Devart.SytaTor.Compare;

namespace Devart.SytaTor
{
    public interface IDataView : IConnectable, IClipboardUser, IDataConsumer
    {
        bool IsRefreshing { get; }
        bool ReadOnly { get; set; }
        bool PaginalMode { get; }
        bool WaitingForExternalData { get; set; }
        bool CanManagePaginalOptions { get; set; }
        bool IsTextMode { get; set; }
        int PageLength { get; }
        void BeginEdit();
        void EndEdit();
        /// <summary>
        /// Takes a list of tables, so a single call can pass several DataTables.
        /// </summary>
        void ViewData(IList<DataTable> dataTables);
        void Clear();
        /// <summary>
        /// Targets a cell by column name and row index.
        /// </summary>
        void NavigateTo(string column, int row);
        void CheckChanges();
    }
}
