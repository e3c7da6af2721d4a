/*
 * Holds summary results for one database: the summary kind, property table, a data table and text.
 */
using System.Data;

namespace Devart.SytaTor
{
    public interface ISummaryInfo
    {
        string DatabaseName { get; }
        SummaryTypes SummaryType { get; }
        ISummaryProperties Properties { get; }
        DataTable Data { get; }
        string Text { get; }
    }
}
