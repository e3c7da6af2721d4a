/*
 * Runs a statement inside an Ssms query editor by calling the editor control's non-public members
 * through reflection. ExecuteStatement first ensures a connection and puts the control into its
 * executing state. It then builds a TextSpan object from the statement and its rectangle and
 * passes it to the control's script runner. Failures are reported through the editor's own error
 * dialog; for a missing directory, the executing flag and the preparation step are also rolled
 * back. The editor's helper assembly is located among the loaded assemblies and cached for use by
 * the error path.
 */
namespace Devart.SytaTor.Integration
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    [Guid("736C02C0-152D-41CB-9AD5-BBD03D5AE1DE")]
    [ComVisible(true)]
    class SsmsStatementExecutor : StatementExecutor
    {
        private const string VSIntegrationAssembly = "Microsoft.SqlServer.SqlTools.VSIntegration";
        private const string VSIntegrationExpressAssembly = "Microsoft.SqlServer.Express.VSIntegration";
        private const string VSIntegrationAssembly2010 = "Microsoft.SqlServer.SqlTools.VSIntegration.VS";
        private const string TextSpanType = "Microsoft.SqlServer.Management.UI.VSIntegration.TextSpan";
        private const string EnsureConnectionMethod = "EnsureConnectionForResults";
        private const string StandartPrepareMethod = "StandardPrepareBeforeExecute";
        private const string DoExecMethod = "DoScriptExec";
        private const string IsExecutingProperty = "IsExecuting";
        private const string RevertStandardPrepareExecute = "RevertStandardPrepareBeforeExecute";

        private const string NativeCommonUtils = "Microsoft.SqlServer.Management.UI.VSIntegration.Editors.CommonUtils";
        private const string NativeSRError = "Microsoft.SqlServer.Management.UI.VSIntegration.Editors.SRError";

        /// <summary>
        /// Cached by SqlEditorsAssembly, and stays null until a matching assembly has been loaded.
        /// </summary>
        private Assembly sqlEditorsAssembly;

        public SsmsStatementExecutor(IVsTextView textView, IVsWindowFrame frame)
            : base(textView, frame)
        {
        }


        /// <summary>
        /// Reads and writes the control's non-public IsExecuting property directly;
        /// ExecuteStatement's error path uses the setter to clear it.
        /// </summary>
        public override bool IsExecuting
        {
            get
            {
                return (bool)NativeControlType.GetProperty(IsExecutingProperty,
                    BindingFlags.NonPublic | BindingFlags.Instance)
                                            .GetValue(NativeEditorControl, null);
            }
            set
            {
                NativeControlType.GetProperty(IsExecutingProperty,
                    BindingFlags.NonPublic | BindingFlags.Instance)
                                            .SetValue(NativeEditorControl, value, null);
            }
        }

        /// <summary>
        /// The message comes from the public static CannotExecuteScript property of the editor's
        /// SRError type, so its text is whatever that assembly provides.
        /// </summary>
        private string ErrorMsg
        {
            get
            {
                return (string)SqlEditorsAssembly.GetType(NativeSRError)
                                                 .GetProperty("CannotExecuteScript", BindingFlags.Public | BindingFlags.Static | BindingFlags.GetProperty)
                                                 .GetValue(null, null);
            }
        }

        private Assembly SqlEditorsAssembly
        {
            get
            {
                if (sqlEditorsAssembly != null)
                    return sqlEditorsAssembly;

                // Matches the simple assembly name case-insensitively through ToLower, so
                // "SqlEditors" and "SQLEDITORS.VS" both match. When no such assembly is loaded,
                // the null result is not cached and the next access scans again.
                return sqlEditorsAssembly = Array.Find<Assembly>(AppDomain.CurrentDomain.GetAssemblies(), delegate(Assembly assembly)
                {
                    string assemblyName = assembly.GetName().Name.ToLower();
                    return assemblyName == "sqleditors" || assemblyName == "sqleditors.vs";
                });
            }
        }

        public override void ExecuteStatement(string statementText, Rectangle span)
        {
            if (string.IsNullOrEmpty(statementText))
                return;

            try
            {
                // The && short-circuits, so preparation runs only after a connection is ensured,
                // and DoScriptExec runs only when both calls return true.
                if (EnsureConnection() && StandartPrepare())
                {
                    DoScriptExec(statementText, span);
                }
            }
            catch (Exception ex)
            {
                // Every exception is shown to the user; only a missing directory also triggers the
                // rollback below.
                ShowError(ex);

                // Reflection wraps exceptions thrown inside an invoked member in
                // TargetInvocationException, so the inner cause is checked through
                // GetBaseException as well as directly.
                if (ex is DirectoryNotFoundException || ex.GetBaseException() is DirectoryNotFoundException)
                {
                    if (IsExecuting)
                        IsExecuting = false;
                    RevertStandardPrepareBeforeExecute();
                }
            }
        }

        private void ShowError(Exception ex)
        {
            // The caught exception becomes the inner exception, so the dialog shows the editor's
            // own message with the cause attached.
            ApplicationException wrapper = new ApplicationException(ErrorMsg, ex);

            
            // Selects the public static ShowError(Exception, IWin32Window) overload and passes the
            // editor control as its second argument.
            SqlEditorsAssembly.GetType(NativeCommonUtils)
                .GetMethod("ShowError", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Exception), typeof(IWin32Window) }, null)
                .Invoke(null, new object[] { wrapper, this.NativeEditorControl });
        }

        private void RevertStandardPrepareBeforeExecute()
        {
            try
            {
                // The revert method is optional: when the control has none, nothing is reverted.
                MethodInfo revertPrepareMethodInfo = NativeControlType.GetMethod(RevertStandardPrepareExecute, BindingFlags.Instance | BindingFlags.NonPublic);
                if (revertPrepareMethodInfo == null)
                    return;

                // The first parameter is an enum whose member is chosen by name. Exceptions other
                // than InvalidOperationException, such as Enum.Parse failing on an unknown name,
                // leave this method. Because it runs inside ExecuteStatement's catch block, they
                // then reach ExecuteStatement's caller.
                object revertType = Enum.Parse(revertPrepareMethodInfo.GetParameters()[0].ParameterType, "ExecutionCancelled");

                revertPrepareMethodInfo.Invoke(NativeEditorControl, new object[] { revertType });
            }
            catch (InvalidOperationException ex)
            {
                Integration.Interop.Tracer.WriteException(ex);
            }
        }

        private bool EnsureConnection()
        {
            // Returns the control's own verdict; false stops ExecuteStatement before anything is
            // prepared.
            return (bool)NativeControlType.GetMethod(EnsureConnectionMethod,
                BindingFlags.Instance | BindingFlags.NonPublic)
                                            .Invoke(NativeEditorControl, new object[0]);
        }

        private bool StandartPrepare()
        {
            MethodInfo standardPrepareMethodInfo = NativeControlType.GetMethod(StandartPrepareMethod, BindingFlags.Instance | BindingFlags.NonPublic);
            // As in the revert step, the enum value is looked up by name in the parameter's type;
            // the returned flag decides whether execution may go on.
            object prepareType = Enum.Parse(standardPrepareMethodInfo.GetParameters()[0].ParameterType, "Executing");
            return (bool)standardPrepareMethodInfo.Invoke(NativeEditorControl, new object[] { prepareType });
        }

        private void DoScriptExec(string statementText, Rectangle textSpan)
        {
            // The TextSpan type is looked for first in the editor control's assembly. It is then
            // looked for in the first loaded assembly whose exact name equals one of the three
            // integration names.
            Type textSpanType = NativeControlType.Assembly.GetType(TextSpanType);
            if (textSpanType == null)
            {
                Assembly integrationAssembly = Array.Find<Assembly>(AppDomain.CurrentDomain.GetAssemblies(), delegate(Assembly asm)
                {
                    string asmName = asm.GetName().Name;
                    return asmName == VSIntegrationAssembly || asmName == VSIntegrationExpressAssembly || asmName == VSIntegrationAssembly2010;
                });

                if (integrationAssembly != null)
                    textSpanType = integrationAssembly.GetType(TextSpanType);
            }

            // Without a TextSpan type the script runner is never called and no error is raised.
            if (textSpanType != null)
            {
                // The constructor receives the rectangle as Top, Left, Bottom, Right, followed by
                // the text and the view; Activator picks the constructor whose parameters fit
                // those argument types.
                object origin = Activator.CreateInstance(textSpanType, textSpan.Top, textSpan.Left, textSpan.Bottom, textSpan.Right, statementText, textView);

                NativeControlType.GetMethod(DoExecMethod,
                    BindingFlags.Instance | BindingFlags.NonPublic)
                                 .Invoke(NativeEditorControl, new object[] { origin });
            }
        }
    }
}
