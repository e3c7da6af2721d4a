/*
 * Declares a settable System.Data.DataTable for an object that works on table data.
 */
using System.Data;

namespace Devart.SytaTor
{
    public interface IDataAwarable
    {
        DataTable DataTable { get; set; }
    }
}
