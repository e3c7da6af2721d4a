/*
 * Declares the editor contract for one database object. It is initialized with the object and its
 * document and can be reloaded. It raises change events, returns DDL and alter text, and applies
 * edits with an ApplyChangesResult.
 */
using System;

namespace Devart.SytaTor
{
    public enum ApplyChangesResult
    {
        Passed = 0,
        ApplyFailed = 1,
        Cancelled = 2
    }

    public interface IDbObjectEditor
    {
        event EventHandler DbObjectChanged;
        event EventHandler ActiveEditorPageChanged;
        void Initialize(IDbObject dbObject, IDbObjectDocument document);
        bool ConfirmApplyChanges();
        ApplyChangesResult ApplyChanges();
        string GetCurrentDdlText(bool toUpdateDatabase);
        string GetCurrentAlterText(bool toUpdateDatabase);
        void Reload(IDbObject dbObject, bool reDescribe);
    }
}
