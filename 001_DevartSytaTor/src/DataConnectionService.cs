/*
 * Declares the contract of the data connection service: an indexed, countable collection of
 * IDataConnection objects that is also an IHierarchy. It has members to create, find, add, edit,
 * remove and save connections, and events for added, modifying, modified, removing, removed and
 * renamed connections; the modifying and removing events use cancel event args.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Devart.Shell;

using Microsoft.Win32;

namespace Devart.SytaTor
{
	/// <summary>
	/// Signature shared by the ConnectionAdded, ConnectionModified and ConnectionRemoved events;
	/// handlers receive a ConnectionEventArgs.
	/// </summary>
	public delegate void ConnectionEventHandler(Object sender, ConnectionEventArgs e);

	/// <summary>
	/// The GuidAttribute gives the interface a fixed identifier, which
	/// typeof(IDataConnectionService).GUID returns.
	/// </summary>
	[Guid("4BF11247-351D-44db-9907-F2E9D3573337")]
	public interface IDataConnectionService : IService, ICollection, IHierarchy
    {
        IDataConnection this[int index] { get; }
        /// <summary>
        /// openEditor is optional and defaults to false; find is a required flag.
        /// </summary>
        IDataConnection CreateConnection(Guid provider, string connectionString, string name, bool find, bool openEditor = false);
        IDataConnection FindConnection(Guid provider, string connectionString, string name);
        /// <summary>
        /// Same lookup as the overload above, plus a category Guid.
        /// </summary>
        IDataConnection FindConnection(Guid provider, string connectionString, string name, Guid category);
        IDataConnection GetDefaultConnection(Guid providerId);
        IList<IDataConnection> GetConnectionList(IConnectable connectable);
        IDataConnection AddConnection(IDataConnectionSupport connectionSupport);
        IDataConnection PromptAndAddConnection(Guid targetProvider, bool expand);
        void ModifyConnection(IDataConnection connection, IWin32Window owner);
        void RemoveConnection(IDataConnection connection);
        void SaveConnections();
        IDataConnection ManageConnections(Guid providerId, IDataConnection currentConnection, IWin32Window owner);
        void SmartRefresh(IDataConnection connection, bool wasOpen, bool wasExpanded);
        event ConnectionEventHandler ConnectionAdded;
        event EventHandler<ConnectionCancelEventArgs> ConnectionModifying;
        event ConnectionEventHandler ConnectionModified;
        event EventHandler<ConnectionsCancelEventArgs> ConnectionRemoving;
        event ConnectionEventHandler ConnectionRemoved;
        event EventHandler<ConnectionRenamedEventArgs> ConnectionRenamed;
	}
}
