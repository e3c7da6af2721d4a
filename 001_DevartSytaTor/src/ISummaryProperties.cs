/*
 * Holds tabular summary properties as column descriptions and rows of untyped values.
 */
using System.Collections;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISummaryProperties
    {
        IList<SummaryPropertyColumn> Columns { get; }
        IList<IList> Values { get; }
    }
}
