using System;
using System.Text;

namespace Devart.SytaTor.Integration.ErrorReport
{
    /// <summary>
    /// Can build error report
    /// </summary>
    public interface IErrorReportBuilder
    {
        /// <summary>
        /// Add instructions for building of the report
        /// </summary>
        /// <param name="buildAction">Build instruction</param>
        void Add(Action<Exception, StringBuilder> buildAction);
        
        /// <summary>
        /// Build the error report
        /// </summary>
        IErrorReport Build(Exception exception, string attachment);
    }
}
