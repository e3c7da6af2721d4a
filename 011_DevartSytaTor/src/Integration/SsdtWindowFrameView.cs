/*
 * Supplies the SQL editor view, whose connection and database are read by reflection on the
 * editor's internal query executor. On first need, InitializeInternalConnection finds the editor's
 * auxiliary document data, first through the SQL editor package and otherwise through the results
 * control, and takes its QueryExecutor. Finding one makes the view Native, and Initialize then
 * subscribes to the executor's non-public StatusChanged event. Status changes then flow into
 * SetConnectionString or SetDatabaseName in the base classes. The designer variant reports no
 * connection and skips all of this.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.TextManager.Interop;
using Devart.SytaTor.Integration.Interfaces;
using Devart.SytaTor.Integration.Interop;
using System.Data.Common;

namespace Devart.SytaTor.Integration
{
    [Guid("88C8FFD1-B55D-4780-85C5-8D16AA7F82EA")]
    [ComVisible(true)]
    public class SsdtWindowFrameView : SsmsWindowFrameView
    {
        static readonly Guid SqlEditorPackageId = new Guid("fef13793-c947-4fb1-b864-c9f0be9d9cf6");
        /// <summary>
        /// Stays null until InitializeInternalConnection succeeds; every reflection call on it
        /// assumes a Native connection type.
        /// </summary>
        object queryExecutor;
        Type queryExecutorType;
        /// <summary>
        /// Set before the lookup is attempted, so a failed lookup is not retried.
        /// </summary>
        bool connectionInitialized;

        /// <summary>
        /// These are bit flags, but ExecutorStatusChanged tests for equality, so a Change value
        /// that combines bits, such as Connection | DatabaseChanged (136), triggers neither
        /// handler.
        /// </summary>
        [Flags]
        internal enum StatusType
        {
            Connected = 1,
            Executing = 2,
            Debugging = 4,
            Connection = 8,
            Connecting = 16,
            Cancelling = 32,
            ExecutionOptionsWithOleSqlChanged = 64,
            DatabaseChanged = 128
        }

        protected FrameFactory factory;
        public SsdtWindowFrameView(FrameFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>
        /// EventInfo.AddEventHandler uses only public accessors, so the add or remove accessor is
        /// fetched with nonPublic and invoked directly. The EventHandler argument only identifies
        /// the method: a new delegate of the event's own handler type is bound to this instance,
        /// which requires a compatible signature.
        /// </summary>
        void SubscribeToPrivateEvent(object target, string eventName, EventHandler eventHandler, bool addEventHandler = true)
        {
            var inputEvent = target.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var ev = Delegate.CreateDelegate(inputEvent.EventHandlerType, this, eventHandler.Method);
            if (addEventHandler)
            {
                inputEvent.GetAddMethod(nonPublic: true).Invoke(target, new Delegate[] { ev });
            }
            else
            {
                inputEvent.GetRemoveMethod(nonPublic: true).Invoke(target, new Delegate[] { ev });
            }
        }

        /// <summary>
        /// Runs only for Native views, so queryExecutor is non-null here.
        /// </summary>
        protected override void SubscribeToEvents(bool subscribe)
        {
            if (subscribe)
            {
                SubscribeToPrivateEvent(queryExecutor, "StatusChanged", ExecutorStatusChanged, true);
            }
            else
            {
                SubscribeToPrivateEvent(queryExecutor, "StatusChanged", ExecutorStatusChanged, false);
            }
        }

        /// <summary>
        /// Base Initialize sets frameDocument and already reads ConnectionType, which runs the
        /// lookup; this call then returns at once because connectionInitialized is set.
        /// </summary>
        public override int Initialize(IVsWindowFrame frame)
        {
            int hr = base.Initialize(frame);
            InitializeInternalConnection();
            return hr;
        }

        public override IStatementExecutor CreateExecutor(IVsTextView vsView)
        {
            return new SSDTStatementExecutor(vsView, GetWindowFrame(), queryExecutor);
        }

        /// <summary>
        /// The first read runs the lookup and can rethrow its failure. After a failed attempt this
        /// reports Custom, because queryExecutor stays null.
        /// </summary>
        public override ViewConnectionType ConnectionType
        {
            get
            {
                InitializeInternalConnection();
                if (queryExecutor == null)
                {
                    return ViewConnectionType.Custom;
                }

                return ViewConnectionType.Native;
            }
        }

        protected virtual void InitializeInternalConnection()
        {
            if (connectionInitialized)
            {
                return;
            }

            Tracer.WriteInfoLine("Enter InitializeInternalConnection");
            connectionInitialized = true;

            // Requires frameDocument, so this must not run before base Initialize has read the
            // document view.
            Type tabbedEditorType = frameDocument.GetType();

            Tracer.WriteLine	("DocumentViewType:   " + tabbedEditorType.FullName);
            Tracer.WriteLine("Assebly:            " + tabbedEditorType.Assembly.FullName);
            Tracer.WriteLine("CodeBase:           " + tabbedEditorType.Assembly.CodeBase);
            
            try
            {
                Exception packageException = null;
                Exception resulControlException = null;

                // The results-control route is tried only when the package route yields nothing,
                // and each route records its own exception instead of throwing.
                object auxilaryDocData = GetAuxilaryDataFromPackage(tabbedEditorType, out packageException);
                if (auxilaryDocData == null)
                {
                    auxilaryDocData = GetAuxilaryDataResultControl(tabbedEditorType, out resulControlException);
                }

                if (auxilaryDocData == null)
                {
                    // When both routes fail, their recorded exceptions are combined into the
                    // message of a NotSupportedException. If neither recorded one, the routes
                    // returned null without error, and a NullReferenceException is thrown instead.
                    string strExceptionDetail = string.Empty;
                    string methodName = "Method is '{0}'\r\n Message is '{1}'\r\n StackTrace is '{2}'\r\n";
                    if (packageException != null)
                        strExceptionDetail += string.Format(methodName, "GetAuxilaryDataFromPackage", packageException.Message, packageException.StackTrace);
                    if (resulControlException != null)
                        strExceptionDetail += string.Format(methodName, "GetAuxilaryDataResultControl", resulControlException.Message, resulControlException.StackTrace);
                    if (strExceptionDetail != string.Empty)
                    {
                        throw new NotSupportedException(strExceptionDetail);
                    }
                    else
                        throw new NullReferenceException("Variable 'auxilaryDocData' can't be null");
                }
                
                Type auxilaryDocDataType = auxilaryDocData.GetType();
                Tracer.WriteLine("auxilaryDocDataType: " + auxilaryDocDataType.FullName);

                Tracer.WriteLine("-->Invoking QueryExecutor...");
                // Reads a non-public instance property of the auxiliary document data. A null
                // result makes the next line throw, which is traced and rethrown.
                queryExecutor = auxilaryDocDataType.InvokeMember("QueryExecutor",
                    BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic, null, auxilaryDocData, null);
                queryExecutorType = queryExecutor.GetType();
                Tracer.WriteLine("queryExecutorType:  " + queryExecutorType.FullName);
            }
            catch (Exception ex)
            {
                Tracer.WriteException(ex);
                throw;
            }
            finally
            {
                Tracer.WriteInfoLine("Leave InitializeInternalConnection");
            }
        }

        private object GetAuxilaryDataFromPackage(Type tabbedEditorType, out Exception exeption)
        {
            Tracer.WriteInfoLine("Enter GetAuxilaryDataFromPackage");
            object auxilaryDocData = null;
            exeption = null;
            try
            {
                // Loads the package identified by SqlEditorPackageId, throwing on a negative
                // HRESULT, then passes the editor's public DocData to the package's non-public
                // GetAuxillaryDocData. Any failure, including a missing member, is captured in
                // exeption, and null is returned.
                IVsShell shell = factory.GetDteService<SVsShell>() as IVsShell;
                Tracer.WriteLine("-->Invoking LoadPackage...");
                IVsPackage pkg = null;
                Guid guid = SqlEditorPackageId;
                ErrorHandler.ThrowOnFailure(shell.LoadPackage(ref guid, out pkg));
                Tracer.WriteLine("-->Invoking DocData...");
                object docData = tabbedEditorType.InvokeMember("DocData",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null,
                    frameDocument, null);
                Tracer.WriteLine("-->Invoking GetAuxillaryDocData...");
                auxilaryDocData = pkg.GetType().InvokeMember("GetAuxillaryDocData",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null,
                    pkg, new object[] { docData });
            }
            catch (Exception err)
            {
                exeption = err;
                Tracer.WriteException(err);
            }
            finally
            {
                Tracer.WriteInfoLine("Leave GetAuxilaryDataFromPackage");
            }
            return auxilaryDocData;
        }
        private object GetAuxilaryDataResultControl(Type tabbedEditorType, out Exception exeption)
        {
            Tracer.WriteInfoLine("Enter GetAuxilaryDataResultControl");
            object auxilaryDocData = null;
            exeption = null;
            try
            {
                Tracer.WriteLine("-->Invoking EnsureDisplayResultsControl...");
                // Calls the editor's public EnsureDisplayResultsControl and reads the non-public
                // AuxiliaryDocData from its result; failures are captured as in the package route.
                object displayResults = tabbedEditorType.InvokeMember("EnsureDisplayResultsControl",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null,
                    frameDocument, null);

                Type displayResultsType = displayResults.GetType();
                Tracer.WriteLine("displayResultsType: " + displayResultsType.FullName);
                Tracer.WriteLine("-->Invoking AuxiliaryDocData...");
                auxilaryDocData = displayResultsType.InvokeMember("AuxiliaryDocData",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null,
                    displayResults, null);
            }
            catch (Exception err)
            {
                exeption = err;
                Tracer.WriteException(err);
            }
            finally
            {
                Tracer.WriteInfoLine("Leave GetAuxilaryDataResultControl");
            }
            return auxilaryDocData;
        }

        object GetConnectionStrategy()
        {
            // Reads the executor's non-public ConnectionStrategy; both GetConnectionInfo and
            // ChangeDatabase start from it.
            return queryExecutorType.InvokeMember("ConnectionStrategy",
                BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic, null, queryExecutor, null);
        }

        object GetConnectionInfo()
        {
            object connectionStrategy = GetConnectionStrategy();
            return connectionStrategy.GetType().InvokeMember("ConnectionInfo",
                BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic, null, connectionStrategy, null);
        }

        /// <summary>
        /// A null ConnectionInfo passes a null connection string. SetConnectionString then re-reads
        /// the database name as well.
        /// </summary>
        private void ChangeConnection()
        {
            object connectionInfo = GetConnectionInfo();
            string newConnection = connectionInfo != null ? GetNativeConnectionString(connectionInfo) : null;
            SetConnectionString(newConnection);
        }

        private void ChangeDatabase()
        {
            object connectionStrategy = GetConnectionStrategy();
            // Uses the public DisplayDatabaseName, but the base SetDatabaseName still prefers the
            // name GetDatabaseName finds when the two differ.
            string databaseName = connectionStrategy.GetType().InvokeMember("DisplayDatabaseName",
                        BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.Public, null, connectionStrategy, null) as string;
            SetDatabaseName(databaseName);
        }

        /// <summary>
        /// Reads the non-public Change property of the event arguments. All exceptions are
        /// swallowed, so reflection failures do not escape into the executor's event raising.
        /// </summary>
        private void ExecutorStatusChanged(object sender, object args)
        {
            try
            {
                var statusType = (StatusType)args.GetType().InvokeMember("Change",
                     BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.NonPublic, null, args, null);
                if (statusType == StatusType.Connection)
                {
                    ChangeConnection();
                }
                else if (statusType == StatusType.DatabaseChanged)
                {
                    ChangeDatabase();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Falls back only when the CurrentDB property is missing; a CurrentDB that exists but
        /// holds null counts as found and stops the fallback.
        /// </summary>
        protected override bool GetDatabaseName(out string databaseName)
        {
            bool found = base.GetDatabaseName(out databaseName);
            if (!found)
            {
                Type connectionInfoType = GetConnectionInfoUtilType();
                MethodInfo method = FindMethod(connectionInfoType, "GetDatabaseName", "UIConnectionInfo");
                if (method != null)
                {
                    object connectionInfo = GetConnectionInfo();
                    if (connectionInfo != null)
                    {
                        // Invoked with no target, so the method found must be static; it receives
                        // the connection info object.
                        object obj = method.Invoke(null, new object[] { connectionInfo });
                        // found becomes true only for a non-null result; a result that is not a
                        // string leaves databaseName null while found stays true.
                        if (found = (obj != null))
                        {
                            databaseName = obj as string;
                        }
                    }
                }
            }
            return found;
        }
    }

    /// <summary>
    /// Designer windows report None and do nothing in InitializeInternalConnection, so no events
    /// are subscribed and the base connection lookup returns null.
    /// </summary>
    [Guid("E999B2A3-F7FA-4737-AD94-C68DE7EAE4FB")]
    [ComVisible(true)]
    public class SsdtDesignerWindowFrameView : SsdtWindowFrameView
    {
        public SsdtDesignerWindowFrameView(FrameFactory factory) : base(factory)
        {
        }

        public override ViewConnectionType ConnectionType
        {
            get
            {
                return ViewConnectionType.None;
            }
        }

        protected override void InitializeInternalConnection()
        {
        }
    }
}
