/*
 * Provides the shared base for statement executors. It keeps the text view and window frame, and
 * it lazily resolves and then caches the native editor control and its runtime type. Subclasses
 * reach that control through reflection.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Drawing;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    public abstract class StatementExecutor : Interfaces.IStatementExecutor
    {
        protected IVsTextView textView;
        protected IVsWindowFrame windowFrame;

        private object nativeEditorControl;
        private Type nativeControlType;

        protected object NativeEditorControl
        {
            get
            {
                // A null result is not stored, so each later access calls InitializeNativeControl
                // again.
                if (nativeEditorControl == null)
                    nativeEditorControl = InitializeNativeControl();
                return nativeEditorControl;
            }
        }

        /// <summary>
        /// Derived executors decide whether a write is supported; the SSDT and Vs executors throw
        /// on set.
        /// </summary>
        public abstract bool IsExecuting { get; set; }
        public abstract void ExecuteStatement(string statementText, Rectangle span);

        public StatementExecutor(IVsTextView textView, IVsWindowFrame frame)
        {
            this.textView = textView;
            windowFrame = frame;
        }

        protected Type NativeControlType
        {
            get
            {
                // Reading this property also resolves NativeEditorControl, so the control must be
                // obtainable by then.
                if (nativeControlType == null)
                    nativeControlType = NativeEditorControl.GetType();
                return nativeControlType;
            }
        }

        /// <summary>
        /// By default returns the frame's VSFPROPID_DocView property; subclasses may override this
        /// to reach an object held by that view.
        /// </summary>
        protected virtual object InitializeNativeControl()
        {
            object obj;
            windowFrame.GetProperty((int)__VSFPROPID.VSFPROPID_DocView, out obj);
            return obj;
        }
    }
}
