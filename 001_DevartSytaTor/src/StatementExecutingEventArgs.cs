/*
 * Snapshot of a SQL statement about to run. Its length, line, column position, offset, type and
 * text are copied into settable properties, alongside a read-only result-set index and result
 * count.
 */
using System;
using Devart.Common;
using Devart.SytaTor.Data;

namespace Devart.SytaTor
{
  public class StatementExecutingEventArgs : EventArgs
  {
    private int length;
    private int lineNumber;
    private int linePosition;
    private int offset;
    private SqlStatementType statementType;
    private string text;
    private int resultSetIndex;
    private int resultsCount;

    /// <summary>
    /// Values are read once from the statement, so later changes to the statement do not show here,
    /// and changes made here do not flow back; statement must not be null.
    /// </summary>
    public StatementExecutingEventArgs(ISqlStatement statement, int resultSetIndex, int resultsCount)
    {
      this.Length = statement.Length;
      this.LineNumber = statement.LineNumber;
      this.LinePosition = statement.LinePosition;
      this.Offset = statement.Offset;
      this.StatementType = statement.StatementType;
      this.Text = statement.Text;
      this.resultSetIndex = resultSetIndex;
      this.resultsCount = resultsCount;
    }

    public int Length
    {
      get { return length; }
      set { length = value; }
    }

    public int LineNumber
    {
      get { return lineNumber; }
      set { lineNumber = value; }
    }

    public int LinePosition
    {
      get { return linePosition; }
      set { linePosition = value; }
    }

    public int Offset
    {
      get { return offset; }
      set { offset = value; }
    }

    public SqlStatementType StatementType
    {
      get { return statementType; }
      set { statementType = value; }
    }

    public string Text
    {
      get { return text; }
      set { text = value; }
    }

    /// <summary>
    /// Fixed at construction, unlike the statement values above, which have setters.
    /// </summary>
    public int ResultsetIndex
    {
      get { return resultSetIndex; }
    }

    public int ResultsCount
    {
      get { return resultsCount; }
    }
  }
}
