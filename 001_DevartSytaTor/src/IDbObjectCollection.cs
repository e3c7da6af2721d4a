/*
 * Indexed, countable collection of database objects that is also a container object. It has a
 * Filled flag, an item type, an owner, connection and server information, and list operations.
 */
using System.Collections;

namespace Devart.SytaTor
{
    public interface IDbObjectCollection : ICollection, IContainerObject
	{
        IDbObject this[int index] { get; set; }
        bool Filled { get; }
        string ItemType { get; }
        IContainerObject OwnerObject { get; }
        IDataConnectionSupport ConnectionSupport { get; }
        IServerInformation ServerInformation { get; }
        bool IsSystem { get; }
        int Add(IDbObject dbObject);
        void Clear();
        /// <summary>
        /// Finds an item by its long ObjectId rather than by position.
        /// </summary>
        IDbObject GetItemById(long objectId);
        int IndexOf(IDbObject dbObject);
        void Move(int oldIndex, int newIndex);
        void RemoveAt(int index);
	}
}
