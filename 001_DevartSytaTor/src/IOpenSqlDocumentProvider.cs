/*
 * Declares three ways to open a SQL document on a connection: from raw text, or from text or a
 * database object together with a target database name.
 */
using System;

namespace Devart.SytaTor
{
    public interface IOpenSqlDocumentProvider
    {
        void OpenSqlDocument(String text, IDataConnectionSupport connection);
        void OpenSqlDocument(IDbObject obj, IDataConnectionSupport connection, string documentDatabase);
        void OpenSqlDocument(string text, IDataConnectionSupport connection, string documentDatabase);
    }
}
