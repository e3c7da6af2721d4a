// Stand-in for the host's text editor view (IVsTextView) and its buffer (IVsTextLines).
using System;
using Microsoft.VisualStudio.TextManager.Interop;

namespace IdeHost
{
    public class TextView : IVsTextView
    {
        private readonly TextLines buffer;

        public TextView(TextLines buffer)
        {
            this.buffer = buffer;
        }

        public TextLines Buffer
        {
            get { return buffer; }
        }

        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.Initialize(global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines pBuffer, global::System.IntPtr hwndParent, uint InitFlags, global::Microsoft.VisualStudio.TextManager.Interop.INITVIEW[] pInitView) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.CloseView() { throw new NotImplementedException(); }
        /// <summary>
        /// A real IVsTextView gives the caret's line and column with S_OK; this stub throws
        /// NotImplementedException, as it does for every member of this interface except GetBuffer.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetCaretPos(out int piLine, out int piColumn) { throw new NotImplementedException(); }
        /// <summary>
        /// SetCaretPos moves the caret in a real view; here it throws NotImplementedException.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetCaretPos(int iLine, int iColumn) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetSelectionSpan(global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pSpan) { throw new NotImplementedException(); }
        /// <summary>
        /// GetSelection and GetSelectionSpan give the anchor and end of the selection in a real
        /// view; here both throw.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetSelection(out int piAnchorLine, out int piAnchorCol, out int piEndLine, out int piEndCol) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetSelection(int iAnchorLine, int iAnchorCol, int iEndLine, int iEndCol) { throw new NotImplementedException(); }
        global::Microsoft.VisualStudio.TextManager.Interop.TextSelMode global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetSelectionMode() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetSelectionMode(global::Microsoft.VisualStudio.TextManager.Interop.TextSelMode iSelMode) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.ClearSelection(int fMoveToAnchor) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.CenterLines(int iTopLine, int iCount) { throw new NotImplementedException(); }
        /// <summary>
        /// A real view returns the selected text; here it throws.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetSelectedText(out string pbstrText) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetSelectionDataObject(out global::Microsoft.VisualStudio.OLE.Interop.IDataObject ppIDataObject) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetTextStream(int iTopLine, int iTopCol, int iBottomLine, int iBottomCol, out string pbstrText) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetBuffer(out global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines ppBuffer) { ppBuffer = buffer; return 0; }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetBuffer(global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines pBuffer) { throw new NotImplementedException(); }
        global::System.IntPtr global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetWindowHandle() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetScrollInfo(int iBar, out int piMinUnit, out int piMaxUnit, out int piVisibleUnits, out int piFirstVisibleUnit) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetScrollPosition(int iBar, int iFirstVisibleUnit) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.AddCommandFilter(global::Microsoft.VisualStudio.OLE.Interop.IOleCommandTarget pNewCmdTarg, out global::Microsoft.VisualStudio.OLE.Interop.IOleCommandTarget ppNextCmdTarg) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.RemoveCommandFilter(global::Microsoft.VisualStudio.OLE.Interop.IOleCommandTarget pCmdTarg) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.UpdateCompletionStatus(global::Microsoft.VisualStudio.TextManager.Interop.IVsCompletionSet pCompSet, uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.UpdateTipWindow(global::Microsoft.VisualStudio.TextManager.Interop.IVsTipWindow pTipWindow, uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetWordExtent(int iLine, int iCol, uint dwFlags, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pSpan) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.RestrictViewRange(int iMinLine, int iMaxLine, global::Microsoft.VisualStudio.TextManager.Interop.IVsViewRangeClient pClient) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.ReplaceTextOnLine(int iLine, int iStartCol, int iCharsToReplace, string pszNewText, int iNewLen) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetLineAndColumn(int iPos, out int piLine, out int piIndex) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetNearestPosition(int iLine, int iCol, out int piPos, out int piVirtualSpaces) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.UpdateViewFrameCaption() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.CenterColumns(int iLine, int iLeftCol, int iColCount) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.EnsureSpanVisible(global::Microsoft.VisualStudio.TextManager.Interop.TextSpan span) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.PositionCaretForEditing(int iLine, int cIndentLevels) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetPointOfLineColumn(int iLine, int iCol, global::Microsoft.VisualStudio.OLE.Interop.POINT[] ppt) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.GetLineHeight(out int piLineHeight) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.HighlightMatchingBrace(uint dwFlags, uint cSpans, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] rgBaseSpans) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SendExplicitFocus() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextView.SetTopLine(int iBaseLine) { throw new NotImplementedException(); }
    }

    public class TextLines : IVsTextLines
    {
        private readonly Guid languageServiceId;

        public TextLines(Guid languageServiceId, string text)
        {
            this.languageServiceId = languageServiceId;
            // Lines are split on CRLF and LF only, so a lone CR stays inside a line's text, while
            // the editor's buffer treats it as a line break as well.
            Lines = text.Replace("\r\n", "\n").Split('\n');
        }

        public string[] Lines { get; private set; }

        /// <summary>
        /// Real text buffers lock and unlock here with S_OK; this stub throws
        /// NotImplementedException, as it does for every IVsTextLines and IVsTextBuffer member
        /// except GetLanguageServiceID.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.LockBuffer() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.UnlockBuffer() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.InitializeContent(string pszText, int iLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetStateFlags(out uint pdwReadOnlyFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.SetStateFlags(uint dwReadOnlyFlags) { throw new NotImplementedException(); }
        /// <summary>
        /// GetPositionOfLine and the other position conversions give character offsets in a real
        /// buffer; here they throw.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetPositionOfLine(int iLine, out int piPosition) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetPositionOfLineIndex(int iLine, int iIndex, out int piPosition) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLineIndexOfPosition(int iPosition, out int piLine, out int piColumn) { throw new NotImplementedException(); }
        /// <summary>
        /// A real buffer gives the length of a line here and the number of lines just below; here
        /// both throw, so only the Lines property exposes the text.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLengthOfLine(int iLine, out int piLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLineCount(out int piLineCount) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetSize(out int piLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLanguageServiceID(out global::System.Guid pguidLangService) { pguidLangService = languageServiceId; return 0; }
        /// <summary>
        /// SetLanguageServiceID changes the buffer's language service in a real buffer; this stub
        /// throws and keeps the ID given to its constructor.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.SetLanguageServiceID(ref global::System.Guid guidLangService) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetUndoManager(out global::Microsoft.VisualStudio.OLE.Interop.IOleUndoManager ppUndoManager) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved1() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved2() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved3() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved4() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reload(int fUndoable) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.LockBufferEx(uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.UnlockBufferEx(uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLastLineIndex(out int piLine, out int piIndex) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved5() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved6() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved7() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved8() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved9() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.Reserved10() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetMarkerData(int iTopLine, int iBottomLine, global::Microsoft.VisualStudio.TextManager.Interop.MARKERDATA[] pMarkerData) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReleaseMarkerData(global::Microsoft.VisualStudio.TextManager.Interop.MARKERDATA[] pMarkerData) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLineData(int iLine, global::Microsoft.VisualStudio.TextManager.Interop.LINEDATA[] pLineData, global::Microsoft.VisualStudio.TextManager.Interop.MARKERDATA[] pMarkerData) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReleaseLineData(global::Microsoft.VisualStudio.TextManager.Interop.LINEDATA[] pLineData) { throw new NotImplementedException(); }
        /// <summary>
        /// GetLineText returns the text between two positions in a real buffer; this stub throws
        /// NotImplementedException.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLineText(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, out string pbstrBuf) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.CopyLineText(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, global::System.IntPtr pszBuf, ref int pcchBuf) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReplaceLines(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, global::System.IntPtr pszText, int iNewLen, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pChangedSpan) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.CanReplaceLines(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, int iNewLen) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.CreateLineMarker(int iMarkerType, int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, global::Microsoft.VisualStudio.TextManager.Interop.IVsTextMarkerClient pClient, global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLineMarker[] ppMarker) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.EnumMarkers(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, int iMarkerType, uint dwFlags, out global::Microsoft.VisualStudio.TextManager.Interop.IVsEnumLineMarkers ppEnum) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.FindMarkerByLineIndex(int iMarkerType, int iStartingLine, int iStartingIndex, uint dwFlags, out global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLineMarker ppMarker) { throw new NotImplementedException(); }
        /// <summary>
        /// Advising text-line events in a real buffer registers the sink and returns a cookie; here
        /// it throws, so no change events are raised.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.AdviseTextLinesEvents(global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLinesEvents pSink, out uint pdwCookie) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.UnadviseTextLinesEvents(uint dwCookie) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetPairExtents(global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pSpanIn, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pSpanOut) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReloadLines(int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, global::System.IntPtr pszText, int iNewLen, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pChangedSpan) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.IVsTextLinesReserved1(int iLine, global::Microsoft.VisualStudio.TextManager.Interop.LINEDATA[] pLineData, int fAttributes) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.GetLineDataEx(uint dwFlags, int iLine, int iStartIndex, int iEndIndex, global::Microsoft.VisualStudio.TextManager.Interop.LINEDATAEX[] pLineData, global::Microsoft.VisualStudio.TextManager.Interop.MARKERDATA[] pMarkerData) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReleaseLineDataEx(global::Microsoft.VisualStudio.TextManager.Interop.LINEDATAEX[] pLineData) { throw new NotImplementedException(); }
        /// <summary>
        /// CreateEditPoint and CreateTextPoint return automation points in a real buffer; here they
        /// throw.
        /// </summary>
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.CreateEditPoint(int iLine, int iIndex, out object ppEditPoint) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.ReplaceLinesEx(uint dwFlags, int iStartLine, int iStartIndex, int iEndLine, int iEndIndex, global::System.IntPtr pszText, int iNewLen, global::Microsoft.VisualStudio.TextManager.Interop.TextSpan[] pChangedSpan) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines.CreateTextPoint(int iLine, int iIndex, out object ppTextPoint) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.LockBuffer() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.UnlockBuffer() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.InitializeContent(string pszText, int iLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetStateFlags(out uint pdwReadOnlyFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.SetStateFlags(uint dwReadOnlyFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetPositionOfLine(int iLine, out int piPosition) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetPositionOfLineIndex(int iLine, int iIndex, out int piPosition) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetLineIndexOfPosition(int iPosition, out int piLine, out int piColumn) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetLengthOfLine(int iLine, out int piLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetLineCount(out int piLineCount) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetSize(out int piLength) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetLanguageServiceID(out global::System.Guid pguidLangService) { pguidLangService = languageServiceId; return 0; }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.SetLanguageServiceID(ref global::System.Guid guidLangService) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetUndoManager(out global::Microsoft.VisualStudio.OLE.Interop.IOleUndoManager ppUndoManager) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved1() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved2() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved3() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved4() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reload(int fUndoable) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.LockBufferEx(uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.UnlockBufferEx(uint dwFlags) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.GetLastLineIndex(out int piLine, out int piIndex) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved5() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved6() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved7() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved8() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved9() { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsTextBuffer.Reserved10() { throw new NotImplementedException(); }
    }
}
