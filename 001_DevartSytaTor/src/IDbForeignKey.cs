/*
 * Foreign key constraint with an Enabled flag and the referenced table's database, schema, name
 * and column names.
 */
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface IDbForeignKey : IDbConstraint
    {
        bool Enabled { get; set; }
        string ReferencedTableDatabase { get; }
        string ReferencedTableSchema { get; }
        string ReferencedTableName { get; }
        IList<string> ReferencedColumns { get; }
    }
}
