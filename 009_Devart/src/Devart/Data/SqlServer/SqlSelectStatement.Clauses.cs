using System;
using System.Collections.Generic;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  public sealed partial class SqlSelectStatement
  {
    #region Public declarations.

    /// <summary>
    /// Represents SQL-Select TOP.
    /// </summary>
    /// <seealso cref="P:Devart.Data.SqlServer.SqlSelectStatement.Top"/>
    public SqlSelectTop Top
    {
      // TOP is stored in the select list clause because it is written between SELECT and the
      // column list.
      get { return selectListClause.GetTop(); }
    }

    /// <summary>
    /// Gets or sets value that identifies the WHERE clause of the statement.
    /// </summary>
    /// <value>
    /// The text that specifies the search condition for the rows to return.
    /// </value>
    /// <remarks>
    /// List of columns is stored in the <see cref="P:Devart.Data.SqlServer.SqlSelectStatement.Columns">SqlSelectStatement.Columns</see> property.
    /// List of source tables is stored in the <see cref="P:Devart.Data.SqlServer.SqlSelectStatement.Tables">SqlSelectStatement.Tables</see> property.
    /// </remarks>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/ms175843.aspx">Search Condition (Transact-SQL)</seealso>
    public override string Where
    {
      // Backed by a field copied from the parser, so setting it changes only the rebuilt text, not
      // the base parser state.
      get { return where; }
      set { where = value; }
    }

    /// <summary>
    /// Gets or sets value that identifies the HAVING clause of the statement.
    /// </summary>
    /// <value>
    /// The text that specifies the search condition for the group returned by GROUP BY.
    /// </value>
    /// <remarks>
    /// <para>
    /// The general syntax of select statement requires HAVING clause after GROUP BY if the last exists.
    /// </para>
    /// <para>
    /// List of columns which is used for grouping is stored in the <see cref="P:Devart.Data.SqlServer.SqlSelectStatement.GroupBy">SqlSelectStatement.GroupBy</see> property.
    /// </para>
    /// </remarks>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/ms175843.aspx">Search Condition (Transact-SQL)</seealso>
    public override string Having
    {
      get { return having; }
      set { having = value; }
    }

    /// <summary>
    /// Represents FOR XML modifier for select statement.
    /// </summary>
    /// <seealso cref="P:Devart.Data.SqlServer.SqlSelectStatement.For"/>
    public SqlSelectFor For
    {
      get { return forClause; }
    }

    /// <summary>
    /// Gets SqlSelectGroupByInfo for the current SELECT statement.
    /// </summary>
    /// <value>
    /// SqlSelectGroupByInfo object controlling the application of CUBE and
    /// ROLLUP modificators to GROUP BY clause of the SELECT statement.
    /// </value>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/ms189305.aspx">GROUP BY Clause (Transact-SQL)</seealso>
    public SqlSelectGroupByInfo GroupByInfo
    {
      get
      {
        // Clauses are refreshed first, so the returned info reflects current GroupBy edits; a new
        // wrapper object is made on every call.
        UpdateClauses(false);
        return new SqlSelectGroupByInfo(parserGroupByClause, groupByClause);
      }
    }

    /// <summary>
    /// Gets SqlSelectComputeBy for the current SELECT statement.
    /// </summary>
    /// <value>
    /// SqlSelectComputeBy object containing information about 
    /// aggregates which are applied to GROUP BY subsets of rows.
    /// </value>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/ms177523.aspx">
    /// COMPUTE and COMPUTE BY Clauses (Transact-SQL)
    /// </seealso>
    public SqlSelectComputeBy ComputeBy
    {
      // Null on a non-root instance.
      get { return this.computeByClause; }
    }

    /// <summary>
    /// Gets/sets option clause value.
    /// </summary>
    /// <value>A <b>String</b> value that contains the value of option clause.</value>
    public string Options
    {
      // Reads and writes the current OPTION clause, which parsing may have replaced in the node
      // list.
      get { return this.Option.GetValue(); }
      set { this.Option.SetValue(value); }
    }

    private OptionsClause Option
    {
      get { return this.optionClause; }
    }
    #endregion
  }
}
