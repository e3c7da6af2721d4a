/*
 * Hands out a Predicate over database objects, usable with List<T>.RemoveAll to drop matching
 * items.
 */
using System;

namespace Devart.SytaTor.Compare
{
	public interface ISchemaAsyncDescriber
	{
		Predicate<IDbObject> CreateSystemObjectRemover();
	}
}
