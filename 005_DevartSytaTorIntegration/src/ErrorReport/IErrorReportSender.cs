namespace Devart.SytaTor.Integration.ErrorReport
{
    /// <summary>
    /// Can send error reports
    /// </summary>
    public interface IErrorReportSender
    {
        /// <summary>
        /// Send error report
        /// </summary>
        /// <returns>Send end with successfully or not</returns>
        bool Send(IErrorReport report);
    }
}
