/*
 * Declares a cloneable table model listing triggers, columns, constraints and indexes, plus its
 * primary key model.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ITableModel : IDbObjectModel, System.ICloneable
    {
        IList<IDbObjectModel> Triggers { get; }
        IList<IColumnModel> Columns{ get; }
        IList<IDbObjectModel> Constraints { get; }
        IList<IIndexModel> Indexes { get; }
        IDbObjectModel PrimaryKey { get; }
    }
}
