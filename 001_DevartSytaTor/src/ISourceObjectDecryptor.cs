/*
 * Declares decryption of encrypted database objects on a connection, given either described
 * objects or an explicit encrypted list, with progress reported through an event.
 */
using System;
using System.Collections.Generic;
using Devart.Data;

namespace Devart.SytaTor
{
    public interface ISourceObjectDecryptor
    {
        void DecryptObjects(string databaseName, IEnumerable<IDbObject> describedObjects,IDataConnectionSupport connectionSupport);
        void DecryptObjects(string databaseName, IList<IEncryptedObject> encryptedObjects, IDataConnectionSupport connectionSupport);
        event EventHandler<ProgressEventArgs> Progress;
    }
}
