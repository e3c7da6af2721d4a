/*
 * Wraps a SqlClient query-notification dependency so this provider's commands can register for
 * change notifications. The native dependency is created lazily in AttachToNative with the stored
 * options and timeout, unless the parameterless constructor already made one. OnChange subscribers
 * are counted so that one private forwarding handler is hooked to the native event at most once.
 * Notifications are converted to this provider's argument type and re-raised with the wrapper as
 * sender. Dispose drops the native object and unprepares every registered command.
 */
using System;
using System.Threading;
using Devart.Common;

namespace Devart.Data.SqlServer
{
    public class SqlDependency : IDisposable
    {
        private System.Data.SqlClient.SqlDependency m_dependency = null;
        private string m_options = null;
        private int m_timeout = 0;
        private OnChangeEventHandler m_onChange;
        /// <summary>
        /// Number of OnChange subscribers; while it is above zero, whichever of AttachEventHandler
        /// or AttachToNative first sees a native object hooks the forwarding handler.
        /// </summary>
        private int m_onChangeRefCount = 0;
        /// <summary>
        /// Commands registered here, kept so Dispose can unprepare each of them.
        /// </summary>
        private System.Collections.ArrayList m_commands = new System.Collections.ArrayList(1);

        private System.Data.SqlClient.OnChangeEventHandler m_sqlOnChange;
        private bool m_disposed = false;

        public SqlDependency()
        {
            m_sqlOnChange = new System.Data.SqlClient.OnChangeEventHandler(sqlOnChangeHandler);
            m_dependency = new System.Data.SqlClient.SqlDependency();
        }

        public SqlDependency(SqlCommand command) : this(command, null, 0) { }

        /// <summary>
        /// Unlike the parameterless constructor, this makes no native dependency; HasChanges and Id
        /// throw until AttachToNative creates one.
        /// </summary>
        public SqlDependency(SqlCommand command, string options, int timeout)
        {
            Utils.CheckArgumentNull(command, "command");
            this.m_options = options;
            this.m_timeout = timeout;
            m_sqlOnChange = new System.Data.SqlClient.OnChangeEventHandler(sqlOnChangeHandler);
            AddCommandDependency(command);
        }

        /// <summary>
        /// Afterwards HasChanges and Id throw, and AddCommandDependency or a new OnChange
        /// subscriber raises ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            this.m_dependency = null;
            foreach (SqlCommand command in m_commands)
                command.UnprepareInternal();
            m_disposed = true;
        }

        public void AddCommandDependency(SqlCommand command)
        {
            Utils.CheckArgumentNull(command, "command");
            CheckDisposed();
            command.SetDependency(this);
            m_commands.Add(command);
        }

        /// <summary>
        /// The first native command creates the native dependency; later commands join that same
        /// object. With two subscribers already counted, this first call hooks the forwarding
        /// handler once.
        /// </summary>
        internal void AttachToNative(System.Data.SqlClient.SqlCommand command)
        {
            if (m_dependency == null)
            {
                this.m_dependency = new System.Data.SqlClient.SqlDependency(command, m_options, m_timeout);
                if (m_onChangeRefCount > 0)
                    m_dependency.OnChange += m_sqlOnChange;
            }
            else
                m_dependency.AddCommandDependency(command);
        }

        public static bool Start(string connectionString)
        {
            return System.Data.SqlClient.SqlDependency.Start(connectionString);
        }

        public static bool Start(string connectionString, string queue)
        {
            return System.Data.SqlClient.SqlDependency.Start(connectionString, queue);
        }

        public static bool Stop(string connectionString)
        {
            return System.Data.SqlClient.SqlDependency.Stop(connectionString);
        }

        public static bool Stop(string connectionString, string queue)
        {
            return System.Data.SqlClient.SqlDependency.Stop(connectionString, queue);
        }

        /// <summary>
        /// Hides object.ReferenceEquals: two wrappers are equal when they hold the same native
        /// dependency, and a non-SqlDependency argument gives false.
        /// </summary>
        public static bool ReferenceEquals(object objA, object objB)
        {
            if (!(objA is SqlDependency) || !(objB is SqlDependency))
                return false;

            SqlDependency a = (SqlDependency)objA;
            SqlDependency b = (SqlDependency)objB;
            return a.m_dependency == b.m_dependency;
        }

        private void AttachEventHandler()
        {
            CheckDisposed();
            // Only the first subscriber hooks the native event; with no native object yet,
            // AttachToNative does it later.
            if (m_onChangeRefCount == 0 && m_dependency != null)
                m_dependency.OnChange += m_sqlOnChange;
            m_onChangeRefCount++;
        }

        private void DetachEventHandler()
        {
            m_onChangeRefCount--;
            if (m_onChangeRefCount <= 0 && (m_dependency != null || m_disposed))
                NativeDependency.OnChange -= m_sqlOnChange;
        }

        #region Events & event handlers

        /// <summary>
        /// Re-raises the converted arguments with this wrapper, not the native dependency, as
        /// sender.
        /// </summary>
        private void sqlOnChangeHandler(object source, System.Data.SqlClient.SqlNotificationEventArgs e)
        {
            sqlOnChangeHandler(this, SqlNotificationEventArgs.FromClientArgs(e));
        }

        private void sqlOnChangeHandler(object source, SqlNotificationEventArgs e)
        {
            if (m_onChange != null)
                m_onChange(source, e);
        }

        private void CheckDisposed()
        {
            if (m_disposed)
                throw new ObjectDisposedException("SqlDependency");
        }

        public event OnChangeEventHandler OnChange
        {
            // Attach runs first, so if the object is disposed the throw leaves m_onChange
            // unchanged.
            add
            {
                AttachEventHandler();
                m_onChange += value.Invoke;
            }
            remove
            {
                m_onChange -= value.Invoke;
                DetachEventHandler();
            }
        }
        #endregion
        #region Properties

        [ResourceKey("SqlDependency_HasChanges")]
        public bool HasChanges
        {
            get { return NativeDependency.HasChanges; }
        }

        [ResourceKey("SqlDependency_Id")]
        public string Id
        {
            get { return NativeDependency.Id; }
        }

        internal string Options
        {
            get { return m_options; }
        }

        internal int Timeout
        {
            get { return m_timeout; }
        }

        /// <summary>
        /// Both after Dispose and before a native dependency exists, this throws
        /// ObjectDisposedException.
        /// </summary>
        private System.Data.SqlClient.SqlDependency NativeDependency
        {
            get
            {
                if (m_dependency == null)
                    throw new ObjectDisposedException("SqlDependency object");
                return m_dependency;
            }
        }
        #endregion
    }
}
