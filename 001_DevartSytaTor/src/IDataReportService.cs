/*
 * Entry points for creating reports. Overloads start from a wizard flag and provider, an SQL
 * document, a named query text, a table, or a named command with its database and connection
 * support.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>
	/// The GuidAttribute gives the interface a fixed identifier, which
	/// typeof(IDataReportService).GUID returns.
	/// </summary>
	[Guid("45F3BD67-F131-41df-9795-160DE7F54CFE")]
    public interface IDataReportService
    {
        void CreateReport(bool useWizard, Guid provider);
        void CreateReport(ISqlDocument sqlDocument);
        void CreateReport(string queryName, string query, IDataConnectionSupport connectionSupport, ReportElementType elementType);
        void CreateReport(IDbTable dbTable, ReportElementType elementType);
        void CreateReport(string queryName, string databaseName, IDbCommand command,
            IDataConnectionSupport connectionSupport, ReportElementType elementType);
        /// <summary>
        /// Same inputs as the overload above, but without a ReportElementType argument.
        /// </summary>
        void CreateReport(string queryName, string databaseName, IDbCommand command,
            IDataConnectionSupport connectionSupport);
    }
}
