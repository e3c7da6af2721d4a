// Stand-in for the document view of Visual Studio's SQL query editor and the members of its
// editor control, results handler and connection bar that the bridge reaches by reflection.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.TextManager.Interop;

namespace IdeHost
{
    public class SqlEditorDocView
    {
        private readonly SqlEditorControl control = new SqlEditorControl();

        internal SqlEditorControl Control
        {
            get { return control; }
        }

        public SqlEditorControl Editor
        {
            get { return control; }
        }
    }

    public class SqlEditorControl
    {
        private readonly ResultsHandler _resultsHandler = new ResultsHandler();
        private readonly ConnectionUI _connectionUI = new ConnectionUI();
        private readonly List<string> messages = new List<string>();
        private string database;

        public event EventHandler Connected;

        public SqlConnectionStringBuilder ConnectionStringBuilder { get; private set; }

        public string Database
        {
            get { return database; }
        }

        public IList<string> Messages
        {
            get { return messages; }
        }

        public void Connect(string connectionString)
        {
            ConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            database = ConnectionStringBuilder.InitialCatalog;
            if (Connected != null)
                Connected(this, EventArgs.Empty);
        }

        private bool EnsureConnectionEstablished()
        {
            return ConnectionStringBuilder != null;
        }

        private void PrepareScript()
        {
            _resultsHandler.IsFinished = false;
        }

        /// <summary>
        /// Runs the script's USE statements against the connection state and lists each statement
        /// with the span it came from; no server is behind this editor.
        /// </summary>
        private void ExecuteScript(string script, TextSpan span)
        {
            messages.Add(string.Format("({0},{1})-({2},{3}) {4} [{5}]", span.iStartLine, span.iStartIndex,
                span.iEndLine, span.iEndIndex, script, _connectionUI.ExecutionType));
            foreach (Match use in Regex.Matches(script, @"\bUSE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase))
                database = use.Groups[1].Value;
            _resultsHandler.Finish();
        }
    }

    public class ResultsHandler
    {
        public event EventHandler ScriptExecutionFinished;

        public bool IsFinished { get; internal set; }

        internal void Finish()
        {
            IsFinished = true;
            if (ScriptExecutionFinished != null)
                ScriptExecutionFinished(this, EventArgs.Empty);
        }
    }

    public class ConnectionUI
    {
        public string ExecutionType { get; private set; }

        public void SetExecutionType(bool debug)
        {
            ExecutionType = debug ? "debug" : "execute";
        }
    }
}
