/*
 * Tracks the connection string and current database of a Visual Studio document window frame, and
 * notifies registered listeners when either one changes. Subclasses supply the connection kind,
 * the native connection check and the event wiring. Initialize reads the frame's document view,
 * which the database lookup depends on, and subscribes to events when the kind is Native.
 * GetCurrentConnectionString and GetCurrentDatabase refresh cached fields by reflecting over host
 * objects, while SetConnectionString and SetDatabaseName update those fields and raise change
 * events. Listeners are kept in a list indexed by advise cookie and are invoked under a lock.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Data.Common;
using System.Collections.Concurrent;

using Microsoft.VisualStudio.TextManager.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio;

using Devart.SytaTor.Integration.Interfaces;
using Devart.SytaTor.Integration.Interop;

namespace Devart.SytaTor.Integration
{
    public abstract class BaseWindowFrameView : IWindowFrameView
    {
        private object syncObject = new object();
        /// <summary>
        /// A slot's index equals its advise cookie; unadvised slots become null instead of being
        /// removed, so later cookies keep pointing at their own handlers.
        /// </summary>
        private List<IWindowFrameViewEvents> eventHandlers = new List<IWindowFrameViewEvents>();
        /// <summary>
        /// Stays true until the connection string is either looked up once or set explicitly; while
        /// it is true, GetCurrentConnectionString asks the host.
        /// </summary>
        private bool checkConnection = true;

        IVsWindowFrame frame;
        /// <summary>
        /// Filled by Initialize from the frame's document view; GetDatabaseName reflects on it, so
        /// it must be set before any database lookup.
        /// </summary>
        protected object frameDocument;
        protected string currentDatabase;
        protected string currentConnection;

        /// <summary>
        /// Called with true from Initialize and with false from Release, but only when
        /// ConnectionType is Native.
        /// </summary>
        protected abstract void SubscribeToEvents(bool subscribe);
        protected abstract string CheckConnectionInternal();

        public abstract ViewConnectionType ConnectionType { get; }
        public abstract IStatementExecutor CreateExecutor(IVsTextView vsView);

        #region Private & Protected members
        // raises OnViewDatabaseChanged event for auxilary document
        protected void OnDatabaseChanged(string oldDatabase, string newDatabase)
        {
            OnEvent(delegate(IWindowFrameViewEvents handler)
            {
                handler.OnDatabaseChanged(oldDatabase, newDatabase);
            });
        }

        protected void OnConnectionChanged(string oldConnection, string newConnection)
        {
            OnEvent(delegate(IWindowFrameViewEvents handler)
            {
                handler.OnConnectionChanged(oldConnection, newConnection);
            });
        }

        /// <summary>
        /// Clearing checkConnection first stops a later GetCurrentConnectionString from overwriting
        /// this value with a host lookup. The database name is re-read even when the connection is
        /// unchanged; if GetDatabaseName finds nothing, null is passed on and can clear
        /// currentDatabase.
        /// </summary>
        protected void SetConnectionString(string newConnection)
        {
            checkConnection = false;
            Tracer.WriteLine("BaseWindowFrameView SetConnectionString");
            Tracer.WriteLine(PrepareConnectionStringForTrace(currentConnection) ?? "currentConnection is NULL");
            Tracer.WriteLine(PrepareConnectionStringForTrace(newConnection) ?? "newConnection is NULL");            
            if (!string.Equals(currentConnection, newConnection))
            {
                string oldConnection = currentConnection;
                currentConnection = newConnection;
                OnConnectionChanged(oldConnection, newConnection);
            }
            string newDatabase;
            GetDatabaseName(out newDatabase);
            SetDatabaseName(newDatabase);
        }

        protected void SetDatabaseName(string newDatabaseName)
        {
            SetDatabaseName(newDatabaseName, false);
        }

        /// <summary>
        /// Reads the non-public instance property CurrentDB. Returns false when that property does
        /// not exist, and true, possibly with a null name, when it does.
        /// </summary>
        protected virtual bool GetDatabaseName(out string databaseName)
        {
            databaseName = null;
            var prop = frameDocument.GetType().GetProperty("CurrentDB", BindingFlags.NonPublic | BindingFlags.Instance);
            bool found = prop != null;
            if (prop != null)
            {
                databaseName = prop.GetValue(frameDocument, null) as string;
            }
            return found;
        }

        private string PrepareConnectionStringForTrace(string connectionString)
        {
            if (connectionString != null)
            {
                // The lazy group stops at the first semicolon or at the end of the string, and
                // optional quotes around the value are kept outside it. Example:
                // "Server=a;Pwd='x1';" becomes "Server=a;Pwd='*****';"; only the first match is
                // masked, and an empty value is left as it is.
                Match passwordMatch = Regex.Match(connectionString, @"(?:password|pwd)\=['""]?(?<password>.*?)['""]?($|;)", RegexOptions.IgnoreCase);
                Group passwordGroup = passwordMatch.Groups["password"];
                if (passwordGroup.Success && passwordGroup.Length > 0)
                {
                    return connectionString.Substring(0, passwordGroup.Index) + "*****"
                        + connectionString.Substring(passwordGroup.Index + passwordGroup.Length);
                }
            }
            return connectionString;
        }

        /// <summary>
        /// The name reported by GetDatabaseName wins over the argument whenever it is found and
        /// differs, and lookup exceptions are swallowed so the argument stands. State changes, and
        /// the event fires, only when the final name differs from currentDatabase; isUpdating true
        /// makes the update silent.
        /// </summary>
        private void SetDatabaseName(string newDatabaseName, bool isUpdating)
        {
            try
            {
                string value;
                if (GetDatabaseName(out value) && value != newDatabaseName)
                {
                    newDatabaseName = value;
                }
            }
            catch
            {
            }
            if (!string.Equals(currentDatabase, newDatabaseName))
            {
                string oldDatabase = currentDatabase;
                currentDatabase = newDatabaseName;
                if (!isUpdating)
                {
                    OnDatabaseChanged(oldDatabase, newDatabaseName);
                }
            }
        }

        /// <summary>
        /// Handlers run in advise order while the lock is held; null slots left by unadvise are
        /// skipped.
        /// </summary>
        private void OnEvent(Action<IWindowFrameViewEvents> eventAction)
        {
            lock (syncObject)
            {
                foreach (IWindowFrameViewEvents handler in eventHandlers)
                {
                    if (handler != null)
                    {
                        eventAction(handler);
                    }
                }
            }
        }

        /// <summary>
        /// Walks from the runtime type toward its base types, because a non-public lookup on a
        /// derived type does not return private methods declared on a base class. Returns null if
        /// no type in the chain declares the name.
        /// </summary>
        MethodInfo FindSubscriberMethod(string methodName)
        {
            MethodInfo ret = null;
            for (Type type = this.GetType(); (ret == null) && (type != null); type = type.BaseType)
            {
                ret = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            return ret;
        }

        /// <summary>
        /// Only public events are found by name. The delegate is bound to this instance; removal
        /// works because a newly created delegate with the same target and method compares equal to
        /// the one added earlier.
        /// </summary>
        protected void SubscribeToEvent(object target, string eventName, string handlerName, bool addEventHandler = true)
        {
            var inputEvent = target.GetType().GetEvent(eventName);
            var ev = Delegate.CreateDelegate(inputEvent.EventHandlerType, this, FindSubscriberMethod(handlerName));
            if (addEventHandler)
            {
                inputEvent.AddEventHandler(target, ev);
            }
            else
            {
                inputEvent.RemoveEventHandler(target, ev);
            }
        }

        protected T GetPropertyValue<T>(object o, string name)
        {
            return (T)o.GetType().GetProperty(name,
                BindingFlags.Instance | BindingFlags.Public).GetValue(o, null);
        }

        /// <summary>
        /// isPublic selects public or non-public instance fields; private fields declared on base
        /// classes of the instance's type are not found.
        /// </summary>
        protected object GetFieldValue(string fieldName, object instance, bool isPublic = false)
        { 
            const BindingFlags flag = BindingFlags.Instance | BindingFlags.NonPublic;
            const BindingFlags flagPub = BindingFlags.Instance | BindingFlags.Public;
            return instance.GetType().GetField(fieldName,
                isPublic ? flagPub : flag).GetValue(instance);
        }

        /// <summary>
        /// Takes Initial Catalog from the current connection string and records it without raising
        /// OnDatabaseChanged; a null or empty connection leaves the database unchanged. The key
        /// lookup is case-insensitive.
        /// </summary>
        private void UpdateCurrentDatabase()
        {
            string connection = CheckCurrentConnection();
            if (!string.IsNullOrEmpty(connection))
            {
                var cst = new DbConnectionStringBuilder { ConnectionString = connection };
                object value;
                cst.TryGetValue("Initial Catalog", out value);
                SetDatabaseName(value as string, true);
            }
        }

        /// <summary>
        /// Native views ask the subclass, and None yields null. Any other kind walks the frame's
        /// hierarchy object: its Connection property, that object's private _fields field, its
        /// public connectionSupport field, then ConnectionString. The walk is skipped, and null
        /// returned, when the hierarchy object is a COM object.
        /// </summary>
        string CheckCurrentConnection()
        {            
            string ret = null;
            if (ConnectionType == ViewConnectionType.Native)
            {
                ret = CheckConnectionInternal();
            }
            else if (ConnectionType != ViewConnectionType.None)
            {
                object docViewObj = null;
                frame.GetProperty((int)__VSFPROPID.VSFPROPID_Hierarchy, out docViewObj);
                if (!Marshal.IsComObject(docViewObj))
                {
                    var connectionOwner = GetPropertyValue<object>(docViewObj, "Connection");
                    var connectionBase = GetFieldValue("_fields", connectionOwner);
                    var connectionSupport = GetFieldValue("connectionSupport", connectionBase, true);
                    ret = GetPropertyValue<string>(connectionSupport, "ConnectionString");
                }
            }
            return ret;
        }
        #endregion

        #region IWindowFrameView
        /// <summary>
        /// The document view is read before ConnectionType because SsdtWindowFrameView's
        /// ConnectionType reads frameDocument. The HRESULT from GetProperty is returned even when
        /// subscription follows.
        /// </summary>
        public virtual int Initialize(IVsWindowFrame frame)
        {
            this.frame = frame;
            int hr = frame.GetProperty((int)__VSFPROPID.VSFPROPID_DocView, out frameDocument);
            if (ConnectionType == ViewConnectionType.Native)
            {
                SubscribeToEvents(true);
            }
            return hr;
        }

        public int Release()
        {
            if (ConnectionType == ViewConnectionType.Native)
            {
                SubscribeToEvents(false);
            }            
            return 0;
        }

        public virtual bool IsConnectionPersistent()
        {
            return false;
        }

        /// <summary>
        /// Refreshes currentDatabase from the connection string before returning it, so the value
        /// can change without an event being raised.
        /// </summary>
        public string GetCurrentDatabase()
        {
            UpdateCurrentDatabase();
            return currentDatabase;
        }

        public void SetCurrentDatabase(string databaseName)
        {
            Tracer.WriteLine(databaseName);            
            SetDatabaseName(databaseName);
        }

        /// <summary>
        /// After the first call, or after an explicit SetConnectionString, the cached field is
        /// returned without asking the host; null means no connection was found.
        /// </summary>
        public string GetCurrentConnectionString()
        {
            if (checkConnection)
            {
                // Checking here resets the flag, so later reads return the cached connection string.
                checkConnection = false;
                currentConnection = CheckCurrentConnection();
            }

            return currentConnection;
        }

        public void CloseConnection()
        {
            Tracer.WriteLine("BaseWindowFrameView CloseConnection");
            SetConnectionString(null);
        }

        public IVsWindowFrame GetWindowFrame()
        {
            return frame;
        }

        /// <summary>
        /// Returns the full name of the first loaded assembly whose simple name matches exactly,
        /// case-sensitively, or null if none matches.
        /// </summary>
        public string GetAssemblyFullName(string shortName)
        {
            string fullName = null;
            var thisDomain = AppDomain.CurrentDomain;
            var assemblies = thisDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                var name = assembly.GetName();
                
                if(name.Name == shortName)
                {
                    fullName = assembly.FullName;
                    break;
                }
            }
            return fullName;
        }

        /// <summary>
        /// The cookie is the handler's list index. Example: advising two handlers gives cookies 0
        /// and 1; unadvising 0 leaves handler 1 still at index 1.
        /// </summary>
        public void AdviseFrameViewEvents(IWindowFrameViewEvents eventsHandler, out UInt32 cookie)
        {
            lock (syncObject)
            {
                cookie = (UInt32)eventHandlers.Count;
                eventHandlers.Add(eventsHandler);
            }
        }

        /// <summary>
        /// Cookies at or beyond the list size are ignored; the slot is nulled rather than removed,
        /// and it is never reused.
        /// </summary>
        public void UnadviseFrameViewEvents(UInt32 cookie)
        {
            lock (syncObject)
            {
                if (cookie < eventHandlers.Count)
                {
                    eventHandlers[(int)cookie] = null;
                }
            }
        }
        #endregion
    }
}
