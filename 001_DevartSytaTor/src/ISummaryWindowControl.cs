/*
 * Declares a tool window control that displays a given object with a chosen summary type.
 */
using System.Runtime.ConstrainedExecution;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface ISummaryWindowControl : IToolWindowControl
    {
        void ShowSummaryObject(ISummaryObject newSummaryObject, SummaryTypes newSummaryType);
    }
}
