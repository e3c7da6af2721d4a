using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Devart.Shell;
using Devart.Shell.LanguageService;
using Devart.SytaTor.SqlComplete;
using Devart.SytaTor.DeclarationRepository;

namespace Devart.SytaTor
{
    /// <summary>
    /// The values are 0, 1 and 2, so WinForm is zero and cannot be tested as a flag, and
    /// DocumentView | ToolWindow equals 3, which names no member.
    /// </summary>
    [Flags]
    public enum SqlCompleteHostType
    {
        WinForm,
        DocumentView,
        ToolWindow
    }

    /// <summary>
    /// Undefined is 0 and cannot be tested with HasFlag; Green, Blue and Red are 1, 2 and 3, so
    /// Green | Blue gives the same value as Red.
    /// </summary>
    [Flags]
    public enum SqlCompleteTextState { Undefined, Green, Blue, Red }

    public interface ISqlCompleteWindowHost: IWin32Window
    {
        /// <summary>
        /// Text window type.
        /// </summary>
        SqlCompleteHostType HostType { get;}
        /// <summary>
        /// The flag is set to TRUE when text window is active window.
        /// </summary>
        bool IsActive { get;}
        /// <summary>
        /// Defines the methods and flags used by the SQL Complete to track the position of the cursor on the current SQL document.
        /// </summary>
        bool IsSqlCompleteEnabled { get;}
        /// <summary>
        /// CaretPosition and ScrollPosition use text coordinates, not pixels; TextToScreen and
        /// ScreenToText convert between the two.
        /// </summary>
        Point CaretPosition { get;set;} //must be in text coordinates (column/pos, line)
        Point ScrollPosition { set;get;} //must be in text coordinates (column/pos, line)
        /// <summary>
        /// Selection stores the start and end text points in a Rectangle, so Width and Height here
        /// are not sizes.
        /// </summary>
        Rectangle Selection { set;get;} //must be in text coordinates (from, to)
        ITextHighlighter TextHighlighter { get;}
        bool ReadOnly {set;get;}

        /// <summary>
        /// Returns the number of lines in the editor (maximum value for the second argument (y) of 
        /// the GetLineLength and IsTextVisible functions).
        /// </summary>
        int LinesCount { get; }
        /// <summary>
        /// Text line source.
        /// </summary>
        ICodeSource CodeSource { get; }

        /// <summary>
        /// The method has to determine if the point (x, y) is in the text window visible zone.
        /// </summary>
        /// <param name="x">Zero-based text position (number of column).</param>
        /// <param name="y">Zero-based line count.</param>
        /// <returns>False - the point is out of the visible zone, True - otherwise.</returns>
        bool IsTextVisible(int x, int y);

        /// <summary>
        /// <para>The function must return the definite syntax state of the text in the position (x1, y). 
        /// This information is used for displaying the line change history changes.</para>
        /// <para>Do not return syntax states Y1 = {COMMENTS, PSEUDONYMS, STRINGS}; </para>
        /// <para>Y2 = {CASE, ELSE, BEGIN, THEN, FROM, ON, RETURN, WHERE} if Y = {SELECT, INSERT, UPDATE, DELETE}</para>.
        /// </summary>
        /// <param name="pt">Text position (X: zero-based line count, Y: zero-based text position (number of column)).</param>
        SqlCompleteTextState GetStateByPosition(Point pt);

        /// <summary>
        /// The returned compound action is meant to group the edits that follow into one named
        /// step.
        /// </summary>
        ICompoundAction StartCompoundAction(string name);
        bool ReplaceText(Point startPos, Point endPos, string text);
        void MultiReplace(IEnumerable<KeyValuePair<TextSpan, string>> replaceItems);
        bool ExpandLine(int line, int toLength);
        string GetTextInRange(Point startPoint, Point endPoint);
        /// <summary>
        /// This and OffsetToLineColumn convert in opposite directions, so an offset from one should
        /// map back to the same point through the other.
        /// </summary>
        int LineColumnToOffset(Point point);
        Point OffsetToLineColumn(int offset);
        string GetLine(int lineIndex);
        int GetLineHeight();
        int GetLineLength(int lineIndex);
        Point TextToScreen(int x, int y);
        Point ScreenToText(int x, int y);
        bool IsFeatureAllowed(SqlCompleteFeature feature, Point position);

        void InsertSnippet(ICodeFragment snippet);            
        bool IsHostRaiseEvent(string eventId);

        /// <summary>
        /// When virtualPos is true the caret may be placed past the end of the line; ExpandLine can
        /// pad a line up to a given length.
        /// </summary>
        void SetCaretPos(Point pos, bool virtualPos);

        event EventHandler<SqlCompleteEventArgs> SqlCompleteEvent;
        event EventHandler SqlCompleteEnabledChanged;
    }

    /// <summary>
    /// The helper owns the adapter it creates, so disposing the helper ends that adapter's use.
    /// </summary>
    public interface ISqlCompleteWindowHostHelper : IDisposable
    {
        ISqlCompleteWindowHost Adapter { get;}
        void CreateAdapter(IScriptScopeProvider scopeProvider);
    }

    /// <summary>
    /// IsHosted tells whether adapter helpers are currently in place between CreateAdapterHelpers
    /// and RemoveAdapterHelpers.
    /// </summary>
    public interface ISqlCompleteWindowMultiHostHelper: IDisposable, ICodeSnippetTarget
    {
        bool IsHosted { get; }
        void CreateAdapterHelpers(IScriptScopeProvider scopeProvider);
        void RemoveAdapterHelpers();
    }
}
