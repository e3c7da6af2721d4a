/*
 * Disposable form that returns an IDbObject from the database object it is given.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDbObjectDuplicateForm : IDisposable
    {
        IDbObject Duplicate(IDbObject dbObject);
    }
}
