/*
 * Extended editor contract built around editor pages. It lists pages and page names, loads and
 * activates pages by name, and tracks the active page. It also exposes a local object, a text
 * editor, a repository and two synchronization option sets, with BeginLoading, EndLoading and a
 * Loading flag.
 */
using System;
using System.Collections.Generic;

using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDbObjectEditorEx
    {
        IEditorPage ActiveEditorPage { get; set; }
        IDbObject LocalObject { get; }
        ITextEditor TextEditor { get; }
        Repository.IObjectRepository Repository { set; get; }
        bool IsBlockedByTextError { get; set; }
        bool Loading { get; }
        ISchemaComparisonOptions SynchronizationOptions { get; }
        /// <summary>
        /// A second option set next to SynchronizationOptions; both are ISchemaComparisonOptions.
        /// </summary>
        ISchemaComparisonOptions MinimalSynchronizationOptions { get; }
        event EventHandler<EventArgs<object>> SelectedObjectChanged;
        IEnumerable<IEditorPageInfo> GetEditorPages();
        IEnumerable<string> GetPageNames();
        void BeginLoading();
        void EndLoading();
        void ActivatePage(string pageName);
        IEditorPage LoadEditorPage(IDbObject dbObject, string pageName);
        void FullDescribeObject();
        void UpdateSelectedObject();
        bool IsPathSupported(NavigationPath path);
        /// <summary>
        /// toUpdateDatabase matches the flag on IDbObjectEditor.GetCurrentDdlText; withRefactoring
        /// is a second flag.
        /// </summary>
        string GetScriptChanges(bool toUpdateDatabase, bool withRefactoring);
        void SelectSubObject(IDbObject dbObject);
    }
}
