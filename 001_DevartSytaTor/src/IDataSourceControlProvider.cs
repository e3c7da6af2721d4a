/*
 * Supplies a WinForms control for a data source and the help keyword for it.
 */
using System.Windows.Forms;

namespace Devart.SytaTor
{
    public interface IDataSourceControlProvider
    {
        Control DataSourceControl { get; }
        string HelpKeyword { get; }
    }
}
