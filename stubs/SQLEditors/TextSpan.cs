// Stand-in for the text span of SQL Server Management Studio's editor integration
// (Microsoft.SqlServer.Management.UI.VSIntegration.TextSpan).
using Microsoft.VisualStudio.TextManager.Interop;

namespace Microsoft.SqlServer.Management.UI.VSIntegration
{
    /// <summary>
    /// Holds a span's start and end positions, text and view, all set at construction.
    /// </summary>
    public class TextSpan
    {
        public TextSpan(int startLine, int startIndex, int endLine, int endIndex, string text, IVsTextView view)
        {
            StartLine = startLine;
            StartIndex = startIndex;
            EndLine = endLine;
            EndIndex = endIndex;
            Text = text;
            View = view;
        }

        public int StartLine { get; private set; }

        public int StartIndex { get; private set; }

        public int EndLine { get; private set; }

        public int EndIndex { get; private set; }

        public string Text { get; private set; }

        public IVsTextView View { get; private set; }
    }
}
