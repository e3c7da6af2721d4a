/*
 * Declares a visual query designer and a service that creates one and works with a code editor.
 * The designer holds a connection, script state and database. It loads SQL into its model through
 * ParseText and returns statement text through GetStatementText, and design work is bracketed by
 * StartDesign and FinishDesign.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IQueryBuilder
    {
        object UndoManager { get; }
        IDataConnectionSupport ConnectionSupport { get; set; }
        ISqlScriptState ScriptState { get; }
        string Database { get; set; }
        bool IsEmpty { get; }
        DesignStatementType StatementType { get; }

        string GetStatementText(string defaultDatabase);
        void AllowChangeStatementType(bool value);
        bool ParseText(string sql);
        void StartDesign(bool updateImmediately);
        bool FinishDesign(bool updateImmediately);
        void Clear();
    }

    /// <summary>
    /// The Guid attribute fixes this interface's identifier, so the value stays constant across
    /// builds.
    /// </summary>
    [Guid("1E486010-7D74-4391-B960-63DE259CAC61")]
    public interface IQueryBuilderService
    {
        void InsertQuery(IDataConnectionSupport connectionSupport, ICodeEditor editor);
        void DesignQuery(IDataConnectionSupport connectionSupport, ICodeEditor editor, bool useWholeText);
        IQueryBuilder CreateQueryBuilder();
    }
}
