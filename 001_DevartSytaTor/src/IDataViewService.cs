/*
 * Service for data views. It exposes a default view and its window, creates data views, table
 * editors and LOB data objects, and tracks the active LOB data provider.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Devart.Shell;

#pragma warning disable 1591

namespace Devart.SytaTor
{
    /// <summary>
    /// The GuidAttribute gives the interface a fixed identifier, which
    /// typeof(IDataViewService).GUID returns.
    /// </summary>
    [Guid("9CD46AC1-738E-447c-AAA1-64A48211B09C")]
    public interface IDataViewService
    {
        IDataView DefaultDataView { get; }
        IWindow Window { get; }
        IDataView CreateDataView();
        /// <summary>
        /// externalRefresh and canSetOptions are flags passed alongside an option group.
        /// </summary>
        IDataTableEditor CreateDataTableEditor(bool externalRefresh, IOptionGroup options, bool canSetOptions);
        ILobData CreateLobData(bool binary);
        ILobDataProvider ActiveLobDataControl { get; set; }
        bool IsLobDataModified(ILobDataProvider lobProvider);
        void ApplyCurrentLobData();
        void ShowDataViewer();
    }
}
