/*
 * Compiles database objects using CompilerSettings. It checks whether an object needs compiling,
 * reports a compiler version and messages by type, and compiles lists of objects, their dependants
 * or their references. A BeforeExecute event is included.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IDbObjectCompiler
    {
        event EventHandler<DbObjectCompilerBeforeExecuteEventArgs> BeforeExecute;
        bool NeedCompile(IDbObject dbObject, bool forDebug);
        int GetCompilerVersion(IDbObject dbObject);
        void Compile(IList<IDbObject> dbObjects, CompilerSettings settings);
        void CompileDependants(IList<IDbObject> dbObjects, CompilerSettings settings);
        void CompileReferences(IList<IDbObject> dbObjects, CompilerSettings settings);
        string GetCompileMessage(IDbObject dbObject, CompilerMessageType type);
    }
}
