using System;

namespace Devart.SytaTor.Integration.ErrorReport
{
    /// <summary>
    /// Error report
    /// </summary>
    public interface IErrorReport
    {
        /// <summary>
        /// Inner exception
        /// </summary>
        Exception InnerException { get; }

        /// <summary>
        /// Readable (user-friendly) report message 
        /// </summary>
        string ReportMessage { get; }

        /// <summary>
        /// Path of a file to attach to the report, passed through from IErrorReportBuilder.Build.
        /// </summary>
        string AttachmentFile { get; }
    }
}
