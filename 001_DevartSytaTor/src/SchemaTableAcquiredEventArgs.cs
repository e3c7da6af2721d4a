/*
 * Event data that hands a DataTable of schema information to handlers; the table is the same
 * reference the caller passed in.
 */
using System;
using System.Data;

namespace Devart.SytaTor
{
  public class SchemaTableAcquiredEventArgs : EventArgs
  {
    private DataTable schemaTable;

    public SchemaTableAcquiredEventArgs(DataTable schemaTable)
    {
      this.schemaTable = schemaTable;
    }

    public DataTable SchemaTable
    {
      get { return schemaTable; }
    }
  }
}
