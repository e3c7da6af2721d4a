/*
 * Connection properties editor. It loads properties from an IDataConnection and saves them back,
 * and exposes the connection string untyped along with a usability flag. It also has a help
 * keyword and a Change event.
 */
using System;
using System.Windows.Forms;

namespace Devart.SytaTor
{
    public interface IDataConnectionEditor
    {
        object ConnectionString { get; }
        bool IsConnectionStringUsable { get; }
        string HelpKeyword { get; }
        void LoadProperties(IDataConnection connection);
        void SaveProperties(IDataConnection connection);
        void OnConnectionStringChanged();
		event EventHandler Change;
    }
}
