/*
 * Sort direction, plus a cloneable object model that keeps a direction for each string key.
 */
using System;
using System.Collections.Generic;

using Devart.SytaTor.Data;

namespace Devart.SytaTor.DbObjectModels {
	public enum SortDirection {
		Asc,
		Desc
	}

	public interface ISortableObject : IDbObjectModel, ICloneable {
		Dictionary<string, SortDirection> SortOrders { get; }
	}
}
