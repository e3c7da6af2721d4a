// Stand-in for SQLEditors, the query editor of SQL Server Management Studio: the editor's
// document view with the members the bridge reaches by reflection.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.SqlServer.Management.UI.VSIntegration.Editors
{
    /// <summary>
    /// Mimics the query editor: Connect stores the connection and database and raises
    /// NewConnectionForScript, while DoScriptExec runs nothing, only logging the span's coordinates
    /// and text to Messages, clearing IsExecuting and raising ScriptExecutionCompleted.
    /// </summary>
    public enum EditorState
    {
        Executing,
        ExecutionCancelled
    }

    public class SqlScriptEditorControl : UserControl
    {
        private readonly SqlResultsControl m_sqlResultsControl = new SqlResultsControl();
        private readonly List<string> messages = new List<string>();
        private object connection;

        public event EventHandler<ConnectionChangedEventArgs> NewConnectionForScript;

        public object Connection
        {
            get { return connection; }
        }

        public IList<string> Messages
        {
            get { return messages; }
        }

        internal string CurrentDB { get; private set; }

        internal bool IsExecuting { get; set; }

        public void Connect(object connectionInfo, string database)
        {
            connection = connectionInfo;
            CurrentDB = database;
            if (NewConnectionForScript != null)
                NewConnectionForScript(this, new ConnectionChangedEventArgs(connectionInfo));
        }

        private bool EnsureConnectionForResults()
        {
            return connection != null;
        }

        private bool StandardPrepareBeforeExecute(EditorState state)
        {
            IsExecuting = state == EditorState.Executing;
            return IsExecuting;
        }

        private void RevertStandardPrepareBeforeExecute(EditorState state)
        {
            IsExecuting = false;
        }

        private void DoScriptExec(TextSpan span)
        {
            messages.Add(string.Format("({0},{1})-({2},{3}) {4}", span.StartLine, span.StartIndex, span.EndLine, span.EndIndex, span.Text));
            IsExecuting = false;
            m_sqlResultsControl.OnScriptExecutionCompleted();
        }
    }

    public class ConnectionChangedEventArgs : EventArgs
    {
        public ConnectionChangedEventArgs(object connectionInfo)
        {
            ConnectionInfo = connectionInfo;
        }

        public object ConnectionInfo { get; private set; }
    }

    public class SqlResultsControl
    {
        public event EventHandler ScriptExecutionCompleted;

        internal void OnScriptExecutionCompleted()
        {
            if (ScriptExecutionCompleted != null)
                ScriptExecutionCompleted(this, EventArgs.Empty);
        }
    }

    public static class CommonUtils
    {
        public static void ShowError(Exception exception, IWin32Window owner)
        {
            // Prints to standard error instead of showing an error dialog.
            Console.Error.WriteLine(exception.Message + ": " + exception.GetBaseException().Message);
        }
    }

    public static class SRError
    {
        public static string CannotExecuteScript
        {
            get { return "Cannot execute script."; }
        }
    }
}
