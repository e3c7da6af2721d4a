using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Devart.Common
{
  /// <summary>
  /// Token stream of a script with one token of look-ahead. The text read since the last
  /// ClearPending is kept as pending.
  /// </summary>
  internal class ScriptReader
  {
    private static readonly SqlToken NoToken = new SqlToken(SqlTokenType.None, 0, string.Empty, null, 0);
    private readonly SqlTokenizer tokenizer;
    private SqlToken lookAhead;
    private SqlToken current = NoToken;
    private readonly StringBuilder pending = new StringBuilder();

    public ScriptReader(SqlTokenizer tokenizer)
    {
      this.tokenizer = tokenizer;
    }

    public SqlToken Read()
    {
      SqlToken token;
      if (lookAhead != null)
      {
        token = lookAhead;
        lookAhead = null;
      }
      else
        token = tokenizer.NextToken();
      current = token;
      pending.Append(token.GetText());
      return token;
    }

    public SqlToken Peek()
    {
      if (lookAhead == null)
        lookAhead = tokenizer.NextToken();
      return lookAhead;
    }

    /// <summary>
    /// The token read last: after a statement, its terminator.
    /// </summary>
    public SqlToken Next()
    {
      return current;
    }

    /// <summary>
    /// The last token taken from the text, which may be the look-ahead.
    /// </summary>
    public SqlToken GetCurrent()
    {
      return lookAhead ?? current;
    }

    public string GetPending()
    {
      return pending.Length == 0 ? null : pending.ToString();
    }

    public void ClearPending()
    {
      pending.Length = 0;
    }

    public string GetTokenText(SqlToken token)
    {
      return token.GetText();
    }
  }

  /// <summary>
  /// One statement of a script.
  /// </summary>
  public class SqlStatement
  {
    private readonly DbScript script;
    private readonly int offset;
    private readonly string text;
    private readonly string terminator;
    private readonly SqlStatementType statementType;

    internal SqlStatement(DbScript script, int offset, string text, string terminator, SqlStatementType statementType)
    {
      this.script = script;
      this.offset = offset;
      this.text = text;
      this.terminator = terminator;
      this.statementType = statementType;
    }

    public string Text
    {
      get { return text; }
    }

    public int Offset
    {
      get { return offset; }
    }

    public int Length
    {
      get { return text.Length; }
    }

    public SqlStatementType StatementType
    {
      get { return statementType; }
    }

    /// <summary>
    /// The text that ended the statement, such as GO or ';'; null at the end of the script.
    /// </summary>
    public string Terminator
    {
      get { return terminator; }
    }

    public int Execute()
    {
      return script.ExecuteStatement(this);
    }

    public override string ToString()
    {
      return text;
    }
  }

  /// <summary>
  /// Splits script text into statements (GetNextStatement of the dialect) and runs them on the
  /// connection.
  /// </summary>
  public abstract class DbScript : Component
  {
    private SqlTokenizer tokenizer;
    private ScriptReader reader;
    private DbConnection connection;
    private string scriptText;

    internal DbScript(SqlTokenizer tokenizer)
    {
      this.tokenizer = tokenizer;
      this.reader = new ScriptReader(tokenizer);
      this.scriptText = tokenizer.Text;
    }

    internal ScriptReader Reader
    {
      get { return reader; }
    }

    public DbConnection Connection
    {
      get { return connection; }
      set { connection = value; }
    }

    public virtual string ScriptText
    {
      get { return scriptText; }
      set
      {
        scriptText = value ?? string.Empty;
        tokenizer = tokenizer.CreateFor(scriptText);
        Reset();
      }
    }

    protected virtual bool GetNextStatement(out SqlStatement stmt)
    {
      stmt = null;
      return false;
    }

    /// <summary>
    /// Starts reading the script from its beginning again.
    /// </summary>
    public virtual void Reset()
    {
      tokenizer = tokenizer.CreateFor(scriptText);
      reader = new ScriptReader(tokenizer);
    }

    protected virtual int GetDefaultCommandTimeout()
    {
      return 30;
    }

    internal SqlStatement CreateSqlStatement(int offset, int length, int firstTokenEnd, string firstTokenText, string terminator, SqlStatementType statementType)
    {
      string text = scriptText.Substring(offset, length);
      int leading = text.Length - text.TrimStart().Length;
      return new SqlStatement(this, offset + leading, text.Trim(), terminator, statementType);
    }

    /// <summary>
    /// The statements of the script in order; a statement followed by "GO n" stands n times.
    /// </summary>
    public ReadOnlyCollection<SqlStatement> Statements
    {
      get
      {
        Reset();
        List<SqlStatement> list = new List<SqlStatement>();
        SqlStatement stmt;
        while (GetNextStatement(out stmt))
          list.Add(stmt);
        Reset();
        return list.AsReadOnly();
      }
    }

    internal int ExecuteStatement(SqlStatement statement)
    {
      if (connection == null)
        throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));
      using (DbCommand command = connection.CreateCommand())
      {
        command.CommandText = statement.Text;
        command.CommandTimeout = GetDefaultCommandTimeout();
        return command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Runs every statement of the script in order.
    /// </summary>
    public void Execute()
    {
      foreach (SqlStatement statement in Statements)
        statement.Execute();
    }
  }
}
