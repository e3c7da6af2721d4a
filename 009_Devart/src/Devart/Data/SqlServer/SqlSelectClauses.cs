/*
 * Models the trailing parts of a SQL Server SELECT statement as tokens and clauses that render
 * back to text. A clause holds a list of tokens with its keyword first; it writes its leading
 * separator followed by each enabled token, or nothing at all while disabled. Text clauses such as
 * OPTION, FOR and COMPUTE are parsed by ReadClause, which reads from the tokenizer's current token
 * up to a stop keyword and records the source positions on the node. SqlSelectTop parses and
 * rebuilds the TOP argument, and SqlSelectGroupByInfo reads the GROUP BY modifiers from the parsed
 * clauses.
 */
using System;
using System.Collections;
using System.Text;
using Devart.Common;

namespace Devart.Data.SqlServer
{
  internal interface ISelectStatementNode
  {
    /// <summary>
    /// Called by the token constructor that takes an owner, so a token joins its clause as it is
    /// built.
    /// </summary>
    void AddItem(SelectStatementToken token);
  }

  /// <summary>
  /// A word or piece of text of the statement, written as its leading separator and value.
  /// </summary>
  public class SelectStatementToken : SelectStatementNode
  {
    private string value = string.Empty;
    internal string FLeadingSeparator = string.Empty;
    private bool enabled;

    public SelectStatementToken()
    {
    }

    internal SelectStatementToken(string value, string leadingSeparator)
    {
      this.value = value ?? string.Empty;
      this.FLeadingSeparator = leadingSeparator;
      // A token built this way is on only when it has text, so an empty one writes nothing.
      this.enabled = this.value.Length > 0;
    }

    /// <summary>
    /// A token made for a clause is added to it and starts switched off.
    /// </summary>
    internal SelectStatementToken(ISelectStatementNode owner, string value, string leadingSeparator)
    {
      this.value = value ?? string.Empty;
      this.FLeadingSeparator = leadingSeparator;
      // enabled keeps its default of false here, so the token writes nothing until Value is set to
      // non-empty text or Enabled is turned on.
      if (owner != null)
        owner.AddItem(this);
    }

    public string Value
    {
      get { return value; }
      set
      {
        this.value = value ?? string.Empty;
        // Setting the text also switches the token on or off: non-empty text enables it and empty
        // text disables it, overriding any earlier Enabled value.
        enabled = this.value.Length > 0;
      }
    }

    public bool Enabled
    {
      get { return enabled; }
      set { enabled = value; }
    }

    public override string ToString()
    {
      if (!enabled)
        return string.Empty;
      // Prefix, when not null, replaces the stored leading separator; for example, separator " "
      // and value "top 5" give " top 5".
      return (Prefix ?? FLeadingSeparator) + value;
    }
  }

  /// <summary>
  /// A clause of the statement: its keyword token (item 0), then its own tokens. It writes nothing
  /// while disabled.
  /// </summary>
  public abstract class SelectStatementClause : SelectStatementNode, ISelectStatementNode
  {
    private readonly ArrayList collection = new ArrayList();
    internal SelectStatementToken FKeyword;
    internal string FLeadingSeparator = string.Empty;
    private bool enabled;

    protected SelectStatementClause()
    {
      // Passing this as owner puts the keyword at index 0 of the collection, where EmptyCount
      // keeps it through ClearItems.
      FKeyword = new SelectStatementToken(this, string.Empty, string.Empty);
    }

    public void AddItem(SelectStatementToken token)
    {
      collection.Add(token);
    }

    /// <summary>
    /// Removes the tokens after the fixed ones.
    /// </summary>
    protected void ClearItems()
    {
      // Removes tokens from the end so the fixed tokens at the front stay; with the default
      // EmptyCount of 1, only the keyword remains.
      while (collection.Count > EmptyCount)
        collection.RemoveAt(collection.Count - 1);
    }

    internal IList Collection
    {
      get { return collection; }
    }

    /// <summary>
    /// How many tokens at the start are fixed (the keyword and modifiers).
    /// </summary>
    protected virtual int EmptyCount
    {
      get { return 1; }
    }

    internal SelectStatementToken Keyword
    {
      get { return FKeyword; }
    }

    public bool Enabled
    {
      get { return enabled; }
      set { enabled = value; }
    }

    internal virtual string Value
    {
      get { return ToString(); }
      set { }
    }

    public override string ToString()
    {
      if (!enabled)
        return string.Empty;
      // Each token adds its own separator and writes nothing while disabled, so switched-off
      // tokens leave no gaps.
      StringBuilder sb = new StringBuilder(Prefix ?? FLeadingSeparator);
      foreach (SelectStatementToken token in collection)
        sb.Append(token.ToString());
      return sb.ToString();
    }
  }

  /// <summary>
  /// A trailing clause kept as its text: from its keyword up to the next clause keyword.
  /// </summary>
  public abstract class SelectTextClause : SelectStatementClause
  {
    internal const int ForCode = SqlKeywordCodes.ForCode;
    internal const int OptionCode = SqlKeywordCodes.OptionCode;
    internal const int ComputeCode = SqlKeywordCodes.ComputeCode;
    internal const int UnionCode = 7881;

    private readonly SelectStatementToken body = new SelectStatementToken(string.Empty, string.Empty);

    protected SelectTextClause(string text)
    {
      // The leading space keeps the clause apart from the text before it, as in " option (fast
      // 10)".
      FLeadingSeparator = " ";
      // The body follows the keyword at index 1; because the keyword is empty, the body carries
      // the whole clause text.
      AddItem(body);
      SetText(text);
    }

    internal void SetText(string text)
    {
      body.Value = text ?? string.Empty;
      // An empty or null text switches the whole clause off, so it is dropped from the rendered
      // statement.
      Enabled = body.Value.Length > 0;
    }

    internal string GetText()
    {
      return body.Value;
    }

    /// <summary>
    /// Reads from the current token up to the first token whose code is in stopCodes at
    /// parenthesis depth 0, and binds the clause to that text; EndPosition is one past its end.
    /// </summary>
    internal static string ReadClause(SqlTokenizer query, SelectStatementNode node, params int[] stopCodes)
    {
      // The current token, normally the clause keyword, is always part of the text; scanning
      // starts with the token after it.
      SqlToken first = query.CurrentToken();
      SqlToken last = first;
      int depth = 0;
      SqlToken token = query.NextToken();
      while (token.TokenType != SqlTokenType.End)
      {
        // Parentheses are counted so that stop keywords and ';' inside a subquery or hint list do
        // not end the clause.
        if (token.TokenType == SqlTokenType.Symbol && token.GetText() == "(")
          depth++;
        else if (token.TokenType == SqlTokenType.Symbol && token.GetText() == ")")
          depth--;
        else if (depth == 0 && token.TokenType == SqlTokenType.Symbol && token.GetText() == ";")
          break;
        else if (depth == 0 && token.TokenType == SqlTokenType.Keyword && Array.IndexOf(stopCodes, token.Code) >= 0)
          break;
        // last is the final token that belongs to the clause; the stopping token stays as the
        // tokenizer's current token for the next parser.
        last = token;
        token = query.NextToken();
      }
      node.ParsePosition = first.StartPos;
      node.CaseStartPosition = first.StartPos;
      node.ParseEndPosition = last.EndPos;
      node.EndPosition = last.EndPos + 1;
      node.Binded = true;
      // EndPos is the index of the last character, hence the +1; for "OPTION (FAST 10) FOR XML"
      // with FOR as a stop code, the result is "OPTION (FAST 10)".
      return query.Text.Substring(first.StartPos, last.EndPos - first.StartPos + 1);
    }
  }

  /// <summary>
  /// The OPTION clause with its query hints.
  /// </summary>
  internal class OptionsClause : SelectTextClause
  {
    public OptionsClause(string text) : base(text)
    {
    }

    public static OptionsClause Parse(SqlTokenizer query)
    {
      OptionsClause clause = new OptionsClause(null);
      clause.SetText(ReadClause(query, clause, ForCode, OptionCode, ComputeCode, UnionCode));
      return clause;
    }

    public string GetValue()
    {
      string text = GetText();
      if (text.Length == 0)
        return string.Empty;
      // Takes the text between the first '(' and the last ')', trimmed, so "option (fast 10,
      // maxdop 2)" gives "fast 10, maxdop 2"; with no such pair the result is empty.
      int start = text.IndexOf('(');
      int end = text.LastIndexOf(')');
      return start >= 0 && end > start ? text.Substring(start + 1, end - start - 1).Trim() : string.Empty;
    }

    public void SetValue(string value)
    {
      // An empty value disables the clause; otherwise the hints are wrapped back into the form
      // that GetValue reads.
      SetText(Devart.Common.Utils.IsEmpty(value) ? null : "option (" + value + ")");
    }
  }

  /// <summary>
  /// WITH ROLLUP or WITH CUBE after GROUP BY.
  /// </summary>
  internal class GroupByExtraClause : SelectTextClause
  {
    public GroupByExtraClause(string text) : base(text)
    {
    }

    public static GroupByExtraClause Parse(SqlTokenizer query)
    {
      GroupByExtraClause clause = new GroupByExtraClause(null);
      // Expects the current token to be WITH and the next to be CUBE or ROLLUP; the extra
      // NextToken leaves the tokenizer on the token after the modifier.
      SqlToken with = query.CurrentToken();
      SqlToken modifier = query.NextToken();
      query.NextToken();
      clause.ParsePosition = with.StartPos;
      clause.CaseStartPosition = with.StartPos;
      clause.ParseEndPosition = modifier.EndPos;
      clause.EndPosition = modifier.EndPos + 1;
      clause.Binded = true;
      clause.SetText(query.Text.Substring(with.StartPos, modifier.EndPos - with.StartPos + 1));
      return clause;
    }

    internal bool Has(string word)
    {
      // The text is upper-cased before an ordinal substring search, so word must be given in upper
      // case, as SqlSelectGroupByInfo does with "CUBE" and "ROLLUP".
      return GetText().ToUpperInvariant().IndexOf(word, StringComparison.Ordinal) >= 0;
    }
  }

  /// <summary>
  /// The FOR BROWSE or FOR XML clause.
  /// </summary>
  public sealed class SqlSelectFor : SelectTextClause
  {
    internal SqlSelectFor(string text) : base(text)
    {
    }

    internal static SqlSelectFor Parse(SqlTokenizer query)
    {
      SqlSelectFor clause = new SqlSelectFor(null);
      // FOR is not among the stop codes, so the scan runs on until OPTION, COMPUTE, the UNION code
      // or ';'.
      clause.SetText(ReadClause(query, clause, OptionCode, ComputeCode, UnionCode));
      return clause;
    }

    public bool IsXml
    {
      get
      {
        string[] words = GetText().Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        // The second word decides: "FOR XML PATH" gives true and "FOR BROWSE" gives false.
        return words.Length > 1 && string.Compare(words[1], "xml", StringComparison.OrdinalIgnoreCase) == 0;
      }
    }
  }

  /// <summary>
  /// The COMPUTE clauses; switching Enabled off leaves them out of the text.
  /// </summary>
  public sealed class SqlSelectComputeBy : SelectTextClause
  {
    internal SqlSelectComputeBy() : base(null)
    {
    }

    internal static SqlSelectComputeBy Parse(SqlTokenizer query)
    {
      SqlSelectComputeBy clause = new SqlSelectComputeBy();
      // COMPUTE is not a stop code here, so several COMPUTE clauses in a row end up in one text.
      clause.SetText(ReadClause(query, clause, ForCode, OptionCode, UnionCode));
      return clause;
    }
  }

  /// <summary>
  /// The GROUP BY modifiers: ALL, WITH CUBE, WITH ROLLUP.
  /// </summary>
  public sealed class SqlSelectGroupByInfo
  {
    private readonly bool all;
    private readonly bool cube;
    private readonly bool rollup;

    internal SqlSelectGroupByInfo(GroupByExtraClause extra, SelectAllClause groupBy)
    {
      all = groupBy.IsAll();
      // The modifiers count only while the extra clause is enabled; "WITH ROLLUP" gives Rollup
      // true and Cube false.
      cube = extra.Enabled && extra.Has("CUBE");
      rollup = extra.Enabled && extra.Has("ROLLUP");
    }

    public bool All
    {
      get { return all; }
    }

    public bool Cube
    {
      get { return cube; }
    }

    public bool Rollup
    {
      get { return rollup; }
    }
  }

  /// <summary>
  /// TOP n [PERCENT] [WITH TIES] of the select list.
  /// </summary>
  public sealed class SqlSelectTop : SelectStatementToken
  {
    private string count = string.Empty;
    private bool percent;
    private bool withTies;

    /// <summary>
    /// The owner constructor leaves the token disabled, so nothing is written until Count is set to
    /// non-empty text.
    /// </summary>
    internal SqlSelectTop(ISelectStatementNode owner) : base(owner, string.Empty, " ")
    {
    }

    public string Count
    {
      get { return count; }
      set
      {
        count = value ?? string.Empty;
        Update();
      }
    }

    public bool Percent
    {
      get { return percent; }
      set
      {
        percent = value;
        Update();
      }
    }

    public bool WithTies
    {
      get { return withTies; }
      set
      {
        withTies = value;
        Update();
      }
    }

    private void Update()
    {
      // An empty Count gives an empty Value, which disables the token whatever Percent and
      // WithTies hold; Count "10" with Percent gives "top 10 percent".
      Value = count.Length == 0 ? string.Empty : "top " + count + (percent ? " percent" : string.Empty) + (withTies ? " with ties" : string.Empty);
    }

    internal static bool IsTopKeyword(SqlToken token)
    {
      return token.TokenType == SqlTokenType.Keyword && token.Code == SqlKeywordCodes.TopCode;
    }

    /// <summary>
    /// Reads TOP n or TOP (expression), then PERCENT and WITH TIES; ParseEndPosition is one past
    /// the last token read.
    /// </summary>
    internal static SqlSelectTop ParseTopArgument(SqlTokenizer query)
    {
      // Built without an owner, so it is not added to any clause here.
      SqlSelectTop top = new SqlSelectTop(null);
      SqlToken token = query.CurrentToken();
      top.ParsePosition = token.StartPos;
      SqlToken last = query.NextToken();
      // A parenthesised argument is taken whole, matching nested parentheses, so "(@n + 1)" keeps
      // its brackets in Count; otherwise Count is the text of the single token.
      if (last.TokenType == SqlTokenType.Symbol && last.GetText() == "(")
      {
        int depth = 0;
        SqlToken open = last;
        while (last.TokenType != SqlTokenType.End)
        {
          if (last.GetText() == "(")
            depth++;
          else if (last.GetText() == ")" && --depth == 0)
            break;
          last = query.NextToken();
        }
        top.count = query.Text.Substring(open.StartPos, last.EndPos - open.StartPos + 1);
      }
      else
        top.count = last.GetText();
      SqlToken next = query.NextToken();
      if (next.TokenType == SqlTokenType.Keyword && next.Code == SqlKeywordCodes.PercentCode)
      {
        top.percent = true;
        last = next;
        next = query.NextToken();
      }
      // WITH counts only when the token after it is TIES, so a WITH that starts something else is
      // not consumed.
      if (next.TokenType == SqlTokenType.Keyword && string.Compare(next.GetText(), "WITH", StringComparison.OrdinalIgnoreCase) == 0 &&
        query.PeekToken().Code == SqlKeywordCodes.TiesCode)
      {
        top.withTies = true;
        last = query.NextToken();
        query.NextToken();
      }
      // last is the last token of the TOP part, and the tokenizer is left on the first token after
      // it.
      top.ParseEndPosition = last.EndPos + 1;
      top.EndPosition = last.EndPos + 1;
      top.Binded = true;
      // Rebuilds Value from the parsed parts in lower case, so "TOP 5 PERCENT WITH TIES" becomes
      // "top 5 percent with ties"; a non-empty Value also enables the token.
      top.Update();
      return top;
    }
  }
}
