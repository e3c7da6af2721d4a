/*
 * Runs a SQL statement in an SSDT-style editor through reflection. It builds an instance of a
 * SqlTextSpan type found in the editor control's assembly and hands it to the Run method of a
 * separately supplied query-executor object. That same object's non-public IsExecuting property
 * reports progress.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    [Guid("F15523A3-158E-4C1C-A0C3-6EF885BB4E87")]
    [ComVisible(true)]
    class SSDTStatementExecutor : StatementExecutor
    {
        private const string TextSpanTypeName = "Microsoft.VisualStudio.Data.Tools.SqlEditor.VSIntegration.SqlTextSpan";
        private const string IsExecutingProperty = "IsExecuting";

        /// <summary>
        /// Supplied by the caller and reached only by reflection. It must expose a non-public
        /// IsExecuting property and a public Run method that accepts the span object.
        /// </summary>
        private object queryExecutor;

        public SSDTStatementExecutor(IVsTextView textView, IVsWindowFrame frame, object queryExecutor)
            : base(textView, frame)
        {
            this.queryExecutor = queryExecutor;
        }


        public override bool IsExecuting
        {
            get
            {
                return (bool)queryExecutor.GetType().InvokeMember(IsExecutingProperty,
                    BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                    null, queryExecutor, null);
            }
            set
            {
                // Execution state can only be read here; any attempt to set it throws.
                throw new NotSupportedException();
            }
        }

        public override void ExecuteStatement(string statementText, Rectangle span)
        {
            if (string.IsNullOrEmpty(statementText))
                return;

            // NativeControlType comes from the base class, so this first access resolves the
            // frame's document view. When the type is not found, the statement is skipped without
            // raising an error.
            Type textSpanType = NativeControlType.Assembly.GetType(TextSpanTypeName);

            if (textSpanType != null)
            {
                // Create a SqlTextSpan, passing the executed SQL and other necessary parameters
                object sqlTextSpan = Activator.CreateInstance(textSpanType, span.Top, span.Left, span.Bottom, span.Right, statementText, textView);

                // Run receives the span object, which carries both the statement text and the
                // rectangle's Top, Left, Bottom and Right values in that constructor order.
                queryExecutor.GetType().InvokeMember("Run",
                    BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public,
                    null, queryExecutor, new object[] { sqlTextSpan });
            }
        }
    }
}
