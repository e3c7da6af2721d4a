using System;

namespace Devart.SytaTor.DataImport
{
	/// <summary>
	/// Passed to import error handlers; the handler sets ErrorAction to choose how the import
	/// continues.
	/// </summary>
	public class ErrorEventArgs : EventArgs
	{
		private ErrorAction action;
		private Exception exception;
		private bool canRetry;
    /// <summary>
    /// Skipping the row is allowed by default until a handler or producer clears CanIgnore.
    /// </summary>
    private bool canIgnore = true;
    private string sql;
    private string columnName;
    private int row;

		public ErrorEventArgs(Exception exception, bool canRetry, string sql)
		{
			this.exception = exception;
			this.canRetry = canRetry;
      this.sql = sql;
      // When no column or row is known, ColumnName is empty and Row is -1.
      this.columnName = String.Empty;
      this.row = -1;
		}

    /// <summary>
    /// Gives an empty Sql string rather than null.
    /// </summary>
    public ErrorEventArgs(Exception exception, bool canRetry) 
      : this(exception, canRetry, String.Empty)
    {
    }

    public ErrorEventArgs(Exception exception, bool canRetry, string sql, string columnName, int row) 
      : this (exception, canRetry, sql)
    {
      this.columnName = columnName;
      this.row = row;
    }
    
    /// <summary>
    /// This property gets or sets error action enumeration value.
    /// </summary>
		public ErrorAction ErrorAction
		{
			get
			{
				return action;
			}
			set
			{
				action = value;
			}
		}
    
    /// <summary>
    /// This property gets handled exception object.
    /// </summary>
		public Exception Exception
		{
			get { return exception; }
		}

    /// <summary>
    /// This property indicates whether the import can be retried.
    /// </summary>
		public bool CanRetry
		{
			get { return canRetry; }
		}

    /// <summary>
    /// This property indicates whether the import can skip this particular datarow.
    /// </summary>
    public bool CanIgnore
    {
      get { return canIgnore; }
      set { canIgnore = value; }
    }

    /// <summary>
    /// This property gets particular Sql.
    /// </summary>
    public string Sql
    {
      get { return sql; }
    }

    /// <summary>
    /// This property gets particular column name.
    /// </summary>
    public string ColumnName
    {
      get { return columnName; }
    }

    /// <summary>
    /// This property gets particular data row number.
    /// </summary>
    public int Row
    {
      get { return row; }
    }

	}
}
