/*
 * Parses the text of a SELECT statement into character positions and item lists: the select list,
 * the FROM tables, the WHERE and HAVING conditions, and the GROUP BY and ORDER BY lists. Parse
 * tokenizes the text, records where the first token lies, and hands the tokenizer to ParseClauses,
 * which a dialect subclass overrides to call the protected Parse methods. Each of these looks at
 * the current token and returns true without moving when it is not its clause keyword. Otherwise
 * it reads up to where its clause ends and leaves the tokenizer on the next clause's first token.
 * The nodes hold character ranges of the text, so a dialect's Apply can rewrite single clauses;
 * failures either throw or return false, as raiseException chooses.
 */
using System;
using System.Collections;
using System.Text;

namespace Devart.Common
{
  /// <summary>
  /// The bits choose which clause lists ParseClauses should fill; All sets all six.
  /// </summary>
  [Flags]
  public enum ParserBehavior
  {
    None = 0,
    Columns = 1,
    Tables = 2,
    Where = 4,
    GroupBy = 8,
    Having = 16,
    OrderBy = 32,
    All = Columns | Tables | Where | GroupBy | Having | OrderBy
  }

  /// <summary>
  /// A part of the statement text. ParsePosition and ParseEndPosition are its first and last
  /// characters, CaseStartPosition where its keyword starts, EndPosition where it ends.
  /// </summary>
  public class SelectStatementNode
  {
    /// <summary>
    /// -1 marks a position not yet set; Bind or BindCollection fills them.
    /// </summary>
    private int parsePosition = -1;
    private int parseEndPosition = -1;
    private int caseStartPosition = -1;
    private int endPosition = -1;
    private bool binded;
    private bool marker;
    private string prefix;

    public int ParsePosition
    {
      get { return parsePosition; }
      set { parsePosition = value; }
    }

    public int ParseEndPosition
    {
      get { return parseEndPosition; }
      set { parseEndPosition = value; }
    }

    public int CaseStartPosition
    {
      get { return caseStartPosition; }
      set { caseStartPosition = value; }
    }

    public int EndPosition
    {
      get { return endPosition; }
      set { endPosition = value; }
    }

    /// <summary>
    /// True when the node was found in the parsed text.
    /// </summary>
    public bool Binded
    {
      get { return binded; }
      set { binded = value; }
    }

    public bool Marker
    {
      get { return marker; }
      set { marker = value; }
    }

    /// <summary>
    /// Text written before the node; null for the default separator.
    /// </summary>
    public string Prefix
    {
      get { return prefix; }
      set { prefix = value; }
    }

    /// <summary>
    /// lastChar is the offset of the item's last character, and EndPosition is one past it. For
    /// example, an item at offsets 7 to 9 gets ParsePosition 7, ParseEndPosition 9 and EndPosition
    /// 10.
    /// </summary>
    internal void Bind(int start, int lastChar)
    {
      parsePosition = start;
      caseStartPosition = start;
      parseEndPosition = lastChar;
      endPosition = lastChar + 1;
      binded = true;
    }
  }

  /// <summary>
  /// The nodes of a clause's items (List) and the node of the whole clause (Node).
  /// </summary>
  public class SelectStatementCollection
  {
    /// <summary>
    /// Node spans the whole clause, while ReadItems adds one node per item to List in text order.
    /// </summary>
    private readonly SelectStatementNode node = new SelectStatementNode();
    private readonly ArrayList list = new ArrayList();

    public SelectStatementNode Node
    {
      get { return node; }
    }

    public IList List
    {
      get { return list; }
    }
  }

  public class SelectColumn
  {
    private string expression;

    public SelectColumn(string expression)
    {
      this.expression = expression;
    }

    public string Expression
    {
      get { return expression; }
      set { expression = value; }
    }

    public override string ToString()
    {
      return expression;
    }
  }

  /// <summary>
  /// One table of the FROM clause, with the join text that introduces it, if any.
  /// </summary>
  public class SelectTable
  {
    /// <summary>
    /// The full text of the item, including any join words and ON condition; ToString returns it.
    /// </summary>
    private string text;
    private string name = string.Empty;
    private string schema = string.Empty;
    private string database = string.Empty;
    private string alias = string.Empty;

    public SelectTable(string text)
    {
      this.text = text;
    }

    internal SelectTable(string text, string database, string schema, string name, string alias) : this(text)
    {
      this.database = database;
      this.schema = schema;
      this.name = name;
      this.alias = alias;
    }

    public string Name
    {
      get { return name; }
    }

    public string Schema
    {
      get { return schema; }
    }

    public string Database
    {
      get { return database; }
    }

    public string Alias
    {
      get { return alias; }
    }

    public override string ToString()
    {
      return text;
    }
  }

  public class SelectColumnCollection : CollectionBase
  {
    /// <summary>
    /// CollectionNode.List is filled during parsing even when the columns themselves are not
    /// stored, so its count need not match Count.
    /// </summary>
    private readonly SelectStatementCollection collectionNode = new SelectStatementCollection();

    public SelectStatementCollection CollectionNode
    {
      get { return collectionNode; }
    }

    public SelectColumn this[int index]
    {
      get { return (SelectColumn)List[index]; }
    }

    public int Add(SelectColumn column)
    {
      return List.Add(column);
    }

    public void Remove(SelectColumn column)
    {
      List.Remove(column);
    }
  }

  public class SelectTableCollection : CollectionBase
  {
    private readonly SelectStatementCollection collectionNode = new SelectStatementCollection();

    public SelectStatementCollection CollectionNode
    {
      get { return collectionNode; }
    }

    public SelectTable this[int index]
    {
      get { return (SelectTable)List[index]; }
    }

    public int Add(SelectTable table)
    {
      return List.Add(table);
    }
  }

  internal class SelectParserState
  {
    internal int lastEntryPosition;
  }

  /// <summary>
  /// Parser of SELECT text into columns, tables, conditions and sort lists. The dialect decides
  /// where clauses end (CheckId, ParseCondition) and writes the statement back (Apply).
  /// </summary>
  public abstract class SelectStatement
  {
    /// <summary>
    /// The codes are read from KeywordSource's tables when the type is first used. A key missing
    /// from a table would make its cast fail there, but every key read here appears in those
    /// tables.
    /// </summary>
    private static readonly int FromKeyword = (int)KeywordSource.Keywords["FROM"];
    private static readonly int WhereKeyword = (int)KeywordSource.Keywords["WHERE"];
    private static readonly int GroupKeyword = (int)KeywordSource.Keywords["GROUP"];
    private static readonly int OrderKeyword = (int)KeywordSource.Keywords["ORDER"];
    private static readonly int HavingKeyword = (int)KeywordSource.Keywords["HAVING"];
    private static readonly int IntoKeyword = (int)KeywordSource.Keywords["INTO"];
    private static readonly int AsKeyword = (int)KeywordSource.Keywords["AS"];
    private static readonly int AllKeyword = (int)KeywordSource.Keywords["ALL"];
    private static readonly int DistinctKeyword = (int)KeywordSource.Keywords["DISTINCT"];
    private static readonly int OnKeyword = (int)KeywordSource.Keywords["ON"];
    private static readonly int Comma = (int)KeywordSource.Symbols[","];
    private static readonly int Dot = (int)KeywordSource.Symbols["."];
    private static readonly int OpenParenthesis = (int)KeywordSource.Symbols["("];
    private static readonly int CloseParenthesis = (int)KeywordSource.Symbols[")"];
    private static readonly int Semicolon = (int)KeywordSource.Symbols[";"];
    /// <summary>
    /// Compared against token text without regard to case. A run of these words stays inside one
    /// table item.
    /// </summary>
    private static readonly string[] JoinWords = { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER" };

    private readonly string leftQuote;
    private readonly string rightQuote;
    protected string text = string.Empty;
    /// <summary>
    /// True makes InvalidOperationFailure throw; false makes it return false instead.
    /// </summary>
    protected bool raiseException = true;
    private readonly SelectColumnCollection columns = new SelectColumnCollection();
    protected SelectTableCollection tablesNode = new SelectTableCollection();
    private readonly SelectColumnCollection groupBy = new SelectColumnCollection();
    private readonly SelectColumnCollection orderBy = new SelectColumnCollection();
    protected SelectStatementNode whereClause = new SelectStatementNode();
    protected SelectStatementNode havingClause = new SelectStatementNode();
    /// <summary>
    /// lastEntryPosition holds the start offset of the statement's first token; ParseSelectList
    /// uses it as the select list's CaseStartPosition.
    /// </summary>
    internal SelectParserState fBaseParser = new SelectParserState();
    private string where = string.Empty;
    private string having = string.Empty;
    private bool distinct;
    /// <summary>
    /// One past the first token's last character; this is where the select list's ParsePosition is
    /// set.
    /// </summary>
    private int selectKeywordEnd;

    protected SelectStatement(string leftQuote, string rightQuote)
    {
      this.leftQuote = leftQuote;
      this.rightQuote = rightQuote;
    }

    public SelectColumnCollection Columns
    {
      get { return columns; }
    }

    public SelectTableCollection Tables
    {
      get { return tablesNode; }
    }

    public SelectColumnCollection GroupBy
    {
      get { return groupBy; }
    }

    public SelectColumnCollection OrderBy
    {
      get { return orderBy; }
    }

    public bool Distinct
    {
      get { return distinct; }
      set { distinct = value; }
    }

    public virtual string Where
    {
      get { return where; }
      // null is stored as empty text, so the getter never returns null.
      set { where = value ?? string.Empty; }
    }

    public virtual string Having
    {
      get { return having; }
      set { having = value ?? string.Empty; }
    }

    /// <summary>
    /// In quiet mode it returns false, so a caller can return its result directly.
    /// </summary>
    protected bool InvalidOperationFailure(string message)
    {
      if (raiseException)
        throw new InvalidOperationException(message);
      return false;
    }

    protected bool Parse(ParserBehavior behavior)
    {
      // Whitespace and comments are dropped, so every offset used here belongs to a real token.
      SqlTokenizer lexer = (SqlTokenizer)CreateLexer();
      // Before any move, the current token is the first one, and Parse does not advance, so
      // ParseClauses starts on that first token.
      SqlToken first = lexer.CurrentToken();
      // Empty or all-blank text gives only the End token.
      if (first.TokenType == SqlTokenType.End)
        return InvalidOperationFailure(ResourceMessages.GetString("UnknownElementInSelectList"));
      fBaseParser.lastEntryPosition = first.StartPos;
      selectKeywordEnd = first.EndPos + 1;
      return ParseClauses(lexer, behavior);
    }

    public override string ToString()
    {
      // The base Apply changes nothing, so the text is returned as it was set.
      Apply();
      return text;
    }

    protected virtual object CreateLexer()
    {
      return new SqlTokenizer(text, KeywordSource.Symbols, KeywordSource.Keywords, TokenizerFlags.SkipWhitespace | TokenizerFlags.SkipComments);
    }

    /// <summary>
    /// The base reads nothing and returns false, so Parse fails unless a dialect overrides this
    /// method.
    /// </summary>
    protected virtual bool ParseClauses(object lexerObj, ParserBehavior behavior)
    {
      return false;
    }

    protected virtual bool Apply()
    {
      return false;
    }

    /// <summary>
    /// A dialect returns false for a keyword that closes a list. The base lets only the keywords
    /// each caller names close it.
    /// </summary>
    protected virtual bool CheckId(int id)
    {
      return true;
    }

    protected virtual bool IsValidAlias(int tokenType)
    {
      return tokenType == (int)SqlTokenType.Identifier || tokenType == (int)SqlTokenType.QuotedIdentifier;
    }

    /// <summary>
    /// Checks the end of an alias; characters of rightQuote count, so a quoted alias passes.
    /// </summary>
    protected virtual bool IsValidIdentifierLastChar(char ch)
    {
      return rightQuote.IndexOf(ch) >= 0 || char.IsLetterOrDigit(ch) || ch == '_';
    }

    protected virtual bool IsSelectOption(object token)
    {
      return ((SqlToken)token).Code == DistinctKeyword;
    }

    protected virtual bool IsSelectKeywordId(int id)
    {
      return id == AllKeyword || id == DistinctKeyword;
    }

    /// <summary>
    /// True where a list of items ends: end of text, ';', a clause keyword or one the dialect names.
    /// </summary>
    private bool IsListEnd(SqlToken token, int depth, params int[] keywords)
    {
      // End of text and ';' close the list even inside unclosed parentheses.
      if (token.TokenType == SqlTokenType.End || token.Code == Semicolon && token.TokenType == SqlTokenType.Symbol)
        return true;
      // Inside parentheses, keywords belong to a subquery or a call and do not end the list.
      if (depth != 0)
        return false;
      if (token.TokenType == SqlTokenType.Keyword && !CheckId(token.Code))
        return true;
      if (token.TokenType != SqlTokenType.Keyword)
        return false;
      foreach (int keyword in keywords)
        if (token.Code == keyword)
          return true;
      return false;
    }

    private static bool IsJoinWord(SqlToken token)
    {
      if (token.TokenType != SqlTokenType.Keyword)
        return false;
      foreach (string word in JoinWords)
        if (string.Compare(token.GetText(), word, StringComparison.OrdinalIgnoreCase) == 0)
          return true;
      return false;
    }

    private static bool IsCondition(SqlToken token, int code)
    {
      return token.TokenType == SqlTokenType.Keyword && token.Code == code;
    }

    /// <summary>
    /// Reads items separated by commas (and, for tables, by joins) up to the end of the list; the
    /// nodes of the items go into the collection node's list.
    /// </summary>
    private ArrayList ReadItems(SqlTokenizer lexer, SelectStatementCollection nodes, bool tables, params int[] endKeywords)
    {
      ArrayList items = new ArrayList();
      ArrayList current = new ArrayList();
      int depth = 0;
      SqlToken token = lexer.CurrentToken();
      // The token that ends the list stays current, so the next clause parser starts on it.
      while (!IsListEnd(token, depth, endKeywords))
      {
        // An unmatched ')' does not push depth below zero.
        if (token.TokenType == SqlTokenType.Symbol && token.Code == OpenParenthesis)
          depth++;
        else if (token.TokenType == SqlTokenType.Symbol && token.Code == CloseParenthesis && depth > 0)
          depth--;
        bool comma = depth == 0 && token.TokenType == SqlTokenType.Symbol && token.Code == Comma;
        // A join word starts a new item only when the item's previous token is not also a join
        // word, so "LEFT OUTER JOIN t" stays together. For example, "a, b LEFT JOIN c ON a.x =
        // c.x" gives the items "a", "b" and "LEFT JOIN c ON a.x = c.x".
        bool join = tables && depth == 0 && IsJoinWord(token) && current.Count > 0 && !IsJoinWord((SqlToken)current[current.Count - 1]);
        if (comma || join)
        {
          AddItem(items, nodes, current);
          current = new ArrayList();
        }
        // The comma is dropped, so no item holds its separator.
        if (!comma)
          current.Add(token);
        token = lexer.NextToken();
      }
      // The last item has no comma after it. AddItem skips an empty item, so "a,,b" yields two
      // items and an empty list yields none.
      AddItem(items, nodes, current);
      return items;
    }

    private void AddItem(ArrayList items, SelectStatementCollection nodes, ArrayList tokens)
    {
      if (tokens.Count == 0)
        return;
      SqlToken first = (SqlToken)tokens[0];
      SqlToken last = (SqlToken)tokens[tokens.Count - 1];
      SelectStatementNode node = new SelectStatementNode();
      node.Bind(first.StartPos, last.EndPos);
      nodes.List.Add(node);
      items.Add(tokens);
    }

    private string TextOf(ArrayList tokens)
    {
      SqlToken first = (SqlToken)tokens[0];
      SqlToken last = (SqlToken)tokens[tokens.Count - 1];
      // Takes the text as written from the first token to the last, including whitespace and
      // comments the tokenizer dropped.
      return text.Substring(first.StartPos, last.EndPos - first.StartPos + 1);
    }

    /// <summary>
    /// keywordStart becomes CaseStartPosition, and parseStart is where the clause's range begins.
    /// </summary>
    private void BindCollection(SelectStatementCollection nodes, int keywordStart, int parseStart)
    {
      SelectStatementNode node = nodes.Node;
      node.CaseStartPosition = keywordStart;
      node.ParsePosition = parseStart;
      if (nodes.List.Count > 0)
      {
        SelectStatementNode last = (SelectStatementNode)nodes.List[nodes.List.Count - 1];
        node.ParseEndPosition = last.ParseEndPosition;
        // With items, EndPosition is the last item's last character itself, not one past it as in
        // Bind.
        node.EndPosition = last.ParseEndPosition;
      }
      else
      {
        // With no items, both end offsets fall one before parseStart, which gives an empty range.
        node.ParseEndPosition = parseStart - 1;
        node.EndPosition = parseStart - 1;
      }
      node.Binded = true;
    }

    /// <summary>
    /// Expects the current token to be the first one after the SELECT keyword.
    /// </summary>
    protected virtual bool ParseSelectList(object lexer, bool parseColumns)
    {
      SqlTokenizer query = (SqlTokenizer)lexer;
      SqlToken token = query.CurrentToken();
      // Only one option token is skipped; both ALL and DISTINCT count.
      if (IsSelectOption(token) || IsSelectKeywordId(token.Code))
        query.NextToken();
      // The select list ends at the first clause keyword outside parentheses, INTO included.
      ArrayList items = ReadItems(query, columns.CollectionNode, false, FromKeyword, IntoKeyword, WhereKeyword, GroupKeyword, HavingKeyword, OrderKeyword);
      if (parseColumns)
        foreach (ArrayList item in items)
          columns.Add(new SelectColumn(TextOf(item)));
      // The node is bound even when parseColumns is false, so positions are known without the
      // column list.
      BindCollection(columns.CollectionNode, fBaseParser.lastEntryPosition, selectKeywordEnd);
      // An empty select list fails, but only after its node has been bound.
      if (items.Count == 0)
        return InvalidOperationFailure(ResourceMessages.GetString("UnknownElementInSelectList"));
      return true;
    }

    /// <summary>
    /// INTO target of SELECT ... INTO stays in the select list's text range.
    /// </summary>
    protected bool ParseFrom(object lexer, bool parseTables)
    {
      SqlTokenizer query = (SqlTokenizer)lexer;
      SqlToken token = query.CurrentToken();
      if (IsCondition(token, IntoKeyword))
      {
        // The tokens of a SELECT ... INTO target are passed over without creating nodes or items.
        while (!IsListEnd(token, 0, FromKeyword, WhereKeyword, GroupKeyword, HavingKeyword, OrderKeyword))
          token = query.NextToken();
      }
      // A statement with no FROM succeeds, leaving the table collection empty and its node
      // unbound.
      if (!IsCondition(token, FromKeyword))
        return true;
      int keywordStart = token.StartPos;
      query.NextToken();
      ArrayList items = ReadItems(query, tablesNode.CollectionNode, true, WhereKeyword, GroupKeyword, HavingKeyword, OrderKeyword);
      if (parseTables)
        foreach (ArrayList item in items)
          tablesNode.Add(CreateTable(item));
      // Both starts are the FROM keyword, so the FROM node's range includes the keyword.
      BindCollection(tablesNode.CollectionNode, keywordStart, keywordStart);
      return true;
    }

    /// <summary>
    /// [join words] [database.][schema.]name [AS] [alias] [ON ...]
    /// </summary>
    private SelectTable CreateTable(ArrayList tokens)
    {
      // Leading join words belong to the item's text but not to its name.
      int i = 0;
      while (i < tokens.Count && IsJoinWord((SqlToken)tokens[i]))
        i++;
      ArrayList parts = new ArrayList();
      bool expectName = true;
      for (; i < tokens.Count; i++)
      {
        SqlToken token = (SqlToken)tokens[i];
        if (token.TokenType == SqlTokenType.Symbol && token.Code == Dot)
        {
          // A dot where a name is expected stands for an empty part, so "db..t" gives database
          // "db", an empty schema and name "t".
          if (expectName)
            parts.Add(string.Empty);
          expectName = true;
          continue;
        }
        // After a name, only a dot keeps the name going; any other token ends it and may be AS or
        // the alias.
        if (!expectName)
          break;
        // A '(' in place of a name marks a derived table. Its SelectTable holds only text, with
        // empty name, schema, database and alias.
        if (token.TokenType == SqlTokenType.Symbol && token.Code == OpenParenthesis)
          return new SelectTable(TextOf(tokens));
        parts.Add(Unquote(token.GetText()));
        expectName = false;
      }
      string alias = string.Empty;
      // AS is optional. The token after it, or right after the name, becomes the alias only if it
      // passes the checks below, so ON never becomes an alias.
      if (i < tokens.Count && IsCondition((SqlToken)tokens[i], AsKeyword))
        i++;
      if (i < tokens.Count)
      {
        SqlToken token = (SqlToken)tokens[i];
        string aliasText = token.GetText();
        if (!IsCondition(token, OnKeyword) && IsValidAlias((int)token.TokenType) && aliasText.Length > 0 && IsValidIdentifierLastChar(aliasText[aliasText.Length - 1]))
          alias = Unquote(aliasText);
      }
      // Parts are read from the right: the last is the name, then the schema, then the database,
      // and any further parts are left out. For example, "srv.db.dbo.t" gives name "t", schema
      // "dbo" and database "db".
      string name = parts.Count > 0 ? (string)parts[parts.Count - 1] : string.Empty;
      string schema = parts.Count > 1 ? (string)parts[parts.Count - 2] : string.Empty;
      string database = parts.Count > 2 ? (string)parts[parts.Count - 3] : string.Empty;
      return new SelectTable(TextOf(tokens), database, schema, name, alias);
    }

    private string Unquote(string name)
    {
      if (name.Length >= 2)
      {
        // leftQuote and rightQuote are read as pairs by index, and a doubled closing character
        // inside the quotes turns into one. With '[' paired with ']', "[a]]b]" becomes "a]b".
        int quote = leftQuote.IndexOf(name[0]);
        if (quote >= 0 && name[name.Length - 1] == rightQuote[quote])
          return name.Substring(1, name.Length - 2).Replace(rightQuote.Substring(quote, 1) + rightQuote.Substring(quote, 1), rightQuote.Substring(quote, 1));
        // Text in matching double or single quotes loses the quotes, with no unescaping.
        if ((name[0] == '"' || name[0] == '\'') && name[name.Length - 1] == name[0])
          return name.Substring(1, name.Length - 2);
      }
      return name;
    }

    protected bool ParseWhere(object lexer, bool parseWhere)
    {
      return ParseConditionClause((SqlTokenizer)lexer, true, whereClause, parseWhere);
    }

    protected bool ParseHaving(object lexer, bool parseHaving)
    {
      return ParseConditionClause((SqlTokenizer)lexer, false, havingClause, parseHaving);
    }

    private bool ParseConditionClause(SqlTokenizer query, bool isWhere, SelectStatementNode node, bool store)
    {
      // The current token must be WHERE or HAVING; otherwise the clause is absent and the
      // tokenizer does not move.
      SqlToken keyword = query.CurrentToken();
      if (!IsCondition(keyword, isWhere ? WhereKeyword : HavingKeyword))
        return true;
      // ParseCondition must leave the tokenizer on the first token after the condition. The base
      // version does not move, which yields an empty condition.
      if (!ParseCondition(query, isWhere))
        return false;
      // The condition's last token is the one before where ParseCondition stopped. The keyword
      // stands in only when the tokenizer sits on the End token with nothing before it.
      SqlToken last = query.CurrentToken().TokenType == SqlTokenType.End && query.CurrentToken() == query.PreviousToken() ? keyword : query.PreviousToken();
      // A closing ';' ends the statement, not the condition.
      if (last.TokenType == SqlTokenType.Symbol && last.Code == Semicolon && last != keyword)
        last = query.TokenBefore(last);
      node.CaseStartPosition = keyword.StartPos;
      node.ParsePosition = keyword.StartPos;
      node.ParseEndPosition = last.EndPos;
      node.EndPosition = last.EndPos;
      node.Binded = true;
      // Takes everything after the keyword up to the last token's last character, trimmed. In
      // "WHERE a = 1 ORDER BY a" with WHERE at 0, ParseCondition stops on ORDER and last is "1" at
      // 10, so the substring from 5 of length 6 trims to "a = 1".
      string condition = last.EndPos > keyword.EndPos ? text.Substring(keyword.EndPos + 1, last.EndPos - keyword.EndPos).Trim() : string.Empty;
      // With store false, the node is still bound; only the text is not kept.
      if (store)
      {
        if (isWhere)
          where = condition;
        else
          having = condition;
      }
      return true;
    }

    /// <summary>
    /// Overrides move the tokenizer past the condition and return false on an error.
    /// </summary>
    protected virtual bool ParseCondition(object lexerObj, bool parseWhere)
    {
      return true;
    }

    protected bool ParseGroupBy(object lexer, bool parseGroupBy)
    {
      return ParseSortList((SqlTokenizer)lexer, true, groupBy, parseGroupBy);
    }

    protected bool ParseOrderBy(object lexer, bool parseOrderBy)
    {
      return ParseSortList((SqlTokenizer)lexer, false, orderBy, parseOrderBy);
    }

    private bool ParseSortList(SqlTokenizer query, bool isGroupBy, SelectColumnCollection collection, bool store)
    {
      SqlToken token = query.CurrentToken();
      if (!IsCondition(token, isGroupBy ? GroupKeyword : OrderKeyword))
        return true;
      int keywordStart = token.StartPos;
      // Moves onto BY, so ParseSortClause is called with BY as the current token.
      query.NextToken();
      if (!ParseSortClause(query, isGroupBy, keywordStart, store))
        return false;
      // The items' text starts after BY, or after a modifier the dialect has read; ParsePosition
      // stands "GROUP BY".Length before that point.
      int itemsStart = query.PreviousToken().EndPos + 1;
      // Items end at HAVING, ORDER, GROUP or WHERE outside parentheses, at ';' or the end, or
      // where CheckId says so.
      ArrayList items = ReadItems(query, collection.CollectionNode, false, HavingKeyword, OrderKeyword, GroupKeyword, WhereKeyword);
      if (store)
        foreach (ArrayList item in items)
          collection.Add(new SelectColumn(TextOf(item)));
      // For "ORDER BY x" with ORDER at 30, BY spans 36 to 37 and itemsStart is 38. "ORDER BY" is
      // also eight characters long, so ParsePosition lands on 30.
      BindCollection(collection.CollectionNode, keywordStart, itemsStart - "GROUP BY".Length);
      return true;
    }

    /// <summary>
    /// Called at BY of GROUP BY or ORDER BY; the items are read after it returns.
    /// </summary>
    protected virtual bool ParseSortClause(object lexerObj, bool groupBy, int startPos, bool updateCollection)
    {
      ((SqlTokenizer)lexerObj).NextToken();
      // The base steps over BY only. An override that reads more must still leave the current
      // token on the first item, because the previous token's end sets where the items start.
      return true;
    }

    /// <summary>
    /// The base reads nothing and reports success.
    /// </summary>
    protected virtual bool ParseClause(object lexerObj)
    {
      return true;
    }
  }
}
