/*
 * Hierarchy tied to one connection support, with a settable schema type and a comparer for
 * objects' full names.
 */
using System.Collections;

using Devart.Shell;

namespace Devart.SytaTor
{
	public interface IDataConnectionHierarchy : IHierarchy
	{
        IDataConnectionSupport ConnectionSupport { get; }
        SchemaType SchemaType { get; set; }
        System.Collections.IComparer ObjectFullNameComparer { get; set; }
    }
}
