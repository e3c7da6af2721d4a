/*
 * A single data connection. It is a hierarchy node that can be dragged and cloned, opened and
 * closed, and loaded from or saved to a registry key. It carries an Id, name, provider and
 * category. It also has open, transaction and valid state, display flags, security info, and
 * events for state and category changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Devart.Shell;

using Microsoft.Win32;

namespace Devart.SytaTor
{
    public interface IDataConnection : INode, IHierarchyDropSource, ICloneable
    {
        void Open();
        void Close();
        void LoadOptions(RegistryKey key);
        void SaveOptions(RegistryKey key);
        void UpdateCategory(Guid categoryId);
        string Name { get; set; }
        Guid Provider { get; }
        IDataConnectionSupport ConnectionSupport { get; }
        string DisplayConnectionString { get; set; }
        Guid CategoryId { get; }
        bool SavePassword { get; }
        IDictionary<string, string> SecurityInfo { get; }
        bool IsOpen { get; }
        bool InTransaction { get; }
        bool IsValid { get; set; }
        bool ShowAllObjects { get; set; }
        bool GroupObjects { get; set; }
        bool SuppressConnectForm { get; set; }
        Guid Id { get; }
        event EventHandler StateChanged;
        event EventHandler CategoryChanged;
    }
}
