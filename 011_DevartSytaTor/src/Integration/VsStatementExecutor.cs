/*
 * Runs a statement in an editor whose document view holds the real control in a non-public Control
 * property, calling that control's non-public members through reflection. Once
 * EnsureConnectionEstablished succeeds, the control's connection UI is given an execution type,
 * the script is prepared, and the text is executed with a TextSpan built from the rectangle.
 * Progress is judged by whether the control's results handler has finished. Exceptions from these
 * reflective calls are not caught here, so they reach the caller.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    [Guid("E6B55DA7-DCC6-4274-A1A1-D47E9DC3334C")]
    [ComVisible(true)]
    class VsStatementExecutor : StatementExecutor
    {
        private const string EnsureConnectionMethod = "EnsureConnectionEstablished";
        private const string PrepareScriptMethod = "PrepareScript";
        private const string ExecuteScriptMethod = "ExecuteScript";

        private const string ControlProperty = "Control";
        private const string ResultsHandlerField = "_resultsHandler";
        private const string IsFinishedProperty = "IsFinished";

        public VsStatementExecutor(IVsTextView textView, IVsWindowFrame frame)
            : base(textView, frame)
        {
        }


        public override bool IsExecuting
        {
            get
            {
                // With no results handler, nothing has run yet, so IsExecuting is false. Otherwise
                // it stays true until the handler's IsFinished becomes true.
                var resultsHandler = NativeControlType.GetField(ResultsHandlerField, BindingFlags.Instance | BindingFlags.NonPublic)
                                                      .GetValue(NativeEditorControl);
                return resultsHandler != null
                    && !(bool)resultsHandler.GetType().GetProperty(IsFinishedProperty, BindingFlags.Instance | BindingFlags.Public)
                                                      .GetValue(resultsHandler, null);
            }
            set
            {
                // Execution state can only be read here; any attempt to set it throws.
                throw new NotSupportedException();
            }
        }


        protected override object InitializeNativeControl()
        {
            // The document view itself is not the control; its non-public Control property is, and
            // that object's type drives every reflective call in this class.
            object base_ctrl = base.InitializeNativeControl();

            return base_ctrl.GetType().GetProperty(ControlProperty, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(base_ctrl, null);
        }

        public override void ExecuteStatement(string statementText, Rectangle span)
        {
            if (string.IsNullOrEmpty(statementText))
                return;

            // The three steps run only after a confirmed connection, and always in this order:
            // execution type, preparation, then execution.
            if (EnsureConnection())
            {
                SetExecutionType();
                PrepareScript();
                ExecuteScript(statementText, span);
            }
        }

        private bool EnsureConnection()
        {
            return (bool)NativeControlType.GetMethod(EnsureConnectionMethod,
                BindingFlags.Instance | BindingFlags.NonPublic)
                                            .Invoke(NativeEditorControl, new object[0]);
        }

        private void SetExecutionType()
        {
            object connectionUI = NativeControlType.GetField("_connectionUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(NativeEditorControl);

            // Calls SetExecutionType(false) on the object held in the control's non-public
            // _connectionUI field.
            connectionUI.GetType().GetMethod("SetExecutionType", BindingFlags.Instance | BindingFlags.Public).Invoke(connectionUI, new object[] { false });
        }    

        private void PrepareScript()
        {
            NativeControlType.GetMethod(PrepareScriptMethod, BindingFlags.Instance | BindingFlags.NonPublic)
                             .Invoke(NativeEditorControl, new object[0]);
        }    

        private void ExecuteScript(string statementText, Rectangle span)
        {
            TextSpan textSpan = new TextSpan();
            textSpan.iStartIndex = span.Left;
            textSpan.iStartLine = span.Top;
            textSpan.iEndIndex = span.Right;
            textSpan.iEndLine = span.Bottom;

            // ExecuteScript receives both the statement text and the span built above, in that
            // order.
            NativeControlType.GetMethod(ExecuteScriptMethod,
                BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(NativeEditorControl, new object[] { statementText, textSpan });
        }
    }
}
