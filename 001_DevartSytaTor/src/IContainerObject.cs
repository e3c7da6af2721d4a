/*
 * A named container whose children can be created into a caller's list, cleared, or inserted at an
 * index.
 */
using System.Collections;

using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
	public interface IContainerObject
	{
        string Name { get; }
        void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);
        void ClearChildren();
        void InsertChild(int index, object child);
	}
}
