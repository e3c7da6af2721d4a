using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Devart.Common;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// Represents the SELECT statement.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This class is an object representation of the SELECT statement.
  /// You can create the SELECT statement either by explicitly setting up the available properties
  /// including Columns, Tables,  Where, Group By, Having, Order By, Top, Distinct, For and other objects,
  /// or using the generic methods of the <see cref="T:Devart.Common.SelectStatement"/> class:
  /// <see cref="M:Devart.Common.SelectStatement.ToString()"/> and <see cref="M:Devart.Common.SelectStatement.Parse(System.String)"/>.
  /// </para>
  /// <para>
  /// Property <b>Columns</b> specifies a collection of <see cref="T:Devart.Data.SqlServer.SqlSelectColumn"/> items for the statement, 
  /// property <b>Tables</b> specifies a collection of <see cref="T:Devart.Data.SqlServer.SqlSelectJoin"/> items for the statement and
  /// properties <b>GroupBy</b> and <b>OrderBy</b> specify collections of <see cref="T:Devart.Data.SqlServer.SqlSelectSortItem"/> items for the statement.
  /// Properties <b>Where</b> and <b>Having</b> specify text of the WHERE and HAVING clauses of the statement.
  /// </para>
  /// <para>
  /// Property <b>GroupByInfo</b> represents the GROUP BY modifier of the statement
  /// (without list of sorted columns, which is specified in the GroupBy property).
  /// Property <b>Top</b> specifies the TOP parameter (maximum number of returned rows) of the statement.
  /// Properties <b>Distinct</b>, <b>All</b> specify use of modifiers DISTINCT and ALL.
  /// Property <b>For</b> specifies information about the FOR XML parameter.
  /// </para>
  /// <para>
  /// Property <b>ComputeBy</b> specifies information about the COMPUTE and COMPUTE BY parameters of the statement.
  /// Property <b>Options</b> specifies the query hints and options for the statement.
  /// </para>
  /// </remarks>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectColumn"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectColumnCollection"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectJoin"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectJoinCollection"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectInfo"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectGroupByInfo"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectTop"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectSortItem"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectSortItemCollection"/>
  /// <seealso cref="T:Devart.Data.SqlServer.SqlSelectFor"/>
  /// <seealso cref="M:Devart.Common.SelectStatement.Parse(System.String)"/>
  /// <seealso cref="M:Devart.Common.SelectStatement.ToString()"/>
  /// <seealso href="http://msdn.microsoft.com/en-us/library/ms189499.aspx">SELECT Statement (Transact-SQL)</seealso>
  public sealed partial class SqlSelectStatement : SelectStatement
  {
    #region Fields
    /// <summary>
    /// Whitespace and comments are skipped by the tokenizer, so clause prefixes taken from the
    /// statement text are the only place the original spacing and comments survive a rebuild.
    /// </summary>
    private const TokenizerFlags DefaultParserFlags = TokenizerFlags.SkipWhitespace | TokenizerFlags.SkipComments |
      TokenizerFlags.QuotedIdentifiers | TokenizerFlags.BracketedIdentifiers | TokenizerFlags.Parameters;

    /// <summary>
    /// Token codes as reported by the tokenizer; they must agree with the keyword and symbol code
    /// tables passed to it in CreateLexer.
    /// </summary>
    private const int WhereKeyword = 2002;
    private const int GroupKeyword = 2003;
    private const int OrderKeyword = 2005;
    private const int AllKeyword = 2008;
    private const int DistinctKeyword = 2009;
    private const int HavingKeyword = 2022;
    private const int SelectKeyword = 2028;
    private const int WithKeyword = 2032;
    private const int ForKeyword = 7854;
    private const int StatementEndKeyword = 7856;
    private const int OptionKeyword = 7860;
    private const int ComputeKeyword = 7861;
    private const int UnionKeyword = 7881;
    private const int LeftParenthesis = 1009;
    private const int RightParenthesis = 1008;
    private const int QuotedStringTokenType = 5;

    /// <summary>
    /// Left unset in a non-root instance, so only a root statement may read ComputeBy or rebuild
    /// text.
    /// </summary>
    private SqlSelectComputeBy computeByClause;
    private TokenizerFlags fOptionalParserStates;
    /// <summary>
    /// Clauses that start disabled act as placeholders in the node list, so a parsed clause can
    /// take their slot by identity.
    /// </summary>
    private OptionsClause optionClause = new OptionsClause(null);
    private SqlSelectFor forClause = new SqlSelectFor(null);
    private GroupByExtraClause parserGroupByClause = new GroupByExtraClause(null);
    /// <summary>
    /// Clause objects in the order they are written out; UpdateAllText concatenates them, so this
    /// order is the SQL clause order.
    /// </summary>
    private ArrayList statementNodeList = new ArrayList();
    internal SelectDistinctTopClause selectListClause = new SelectDistinctTopClause();
    private SelectTablesClause fromClause = new SelectTablesClause();
    private SelectValueClause whereTextClause = new SelectValueClause();
    private SelectAllClause groupByClause = new SelectAllClause();
    private SelectValueClause havingTextClause = new SelectValueClause();
    private SelectColumnsClause orderByClause = new SelectColumnsClause();
    private string where = string.Empty;
    private string having = string.Empty;
    private ArrayList fOptionalKeywords = new ArrayList();
    #endregion Fields

    #region Private & internal

    /// <summary>
    /// Initialize an instance of the SqlSelectStatement class.
    /// </summary>
    public SqlSelectStatement()
      : this(true)
    {
    }

    /// <summary>
    /// A non-root instance has no clause nodes and no COMPUTE clause, so it can be parsed into but
    /// not rebuilt as text.
    /// </summary>
    private SqlSelectStatement(bool isRoot)
      : base("[", "]")
    {
      if (isRoot)
      {
        computeByClause = new SqlSelectComputeBy();

        // The order of these Add calls is the output order: select, from, where, group by, group
        // by modifiers, having, order by, compute, for, option.
        statementNodeList.Add(selectListClause);
        selectListClause.Keyword.Value = "select";
        statementNodeList.Add(fromClause);
        fromClause.Keyword.Value = "from";
        statementNodeList.Add(whereTextClause);
        whereTextClause.Keyword.Value = "where";
        statementNodeList.Add(groupByClause);
        groupByClause.Keyword.Value = "group by";
        // The group by modifier clause sits right after GROUP BY so a WITH modifier is emitted
        // after the grouping columns.
        statementNodeList.Add(parserGroupByClause);
        statementNodeList.Add(havingTextClause);
        havingTextClause.Keyword.Value = "having";
        statementNodeList.Add(orderByClause);
        orderByClause.Keyword.Value = "order by";
        statementNodeList.Add(computeByClause);
        statementNodeList.Add(forClause);
        statementNodeList.Add(optionClause);
      }
    }

    /// <summary>
    /// Parses the specified SELECT statement text.
    /// </summary>
    /// <param name="text">SELECT statement text.</param>
    /// <returns>Returns parsed SELECT statement.</returns>
    public static SqlSelectStatement Parse(string text)
    {
      return ParseRequired(text, ParserBehavior.All, DefaultParserFlags, true);
    }

    /// <summary>
    /// Parses the specified SELECT statement text.
    /// </summary>
    /// <param name="text">SQL SELECT statement text.</param>
    /// <param name="behavior">Which information must be extracted from the statement?</param>
    /// <returns>Returns parsed SELECT statement.</returns>
    public static SqlSelectStatement Parse(string text, ParserBehavior behavior)
    {
      return ParseRequired(text, behavior, DefaultParserFlags, true);
    }

    /// <summary>
    /// With raiseExceptionIfFailed set to false, a failed parse that does not throw still ends in
    /// an InvalidOperationException here.
    /// </summary>
    internal static SqlSelectStatement ParseRequired(string text, ParserBehavior behavior,
      TokenizerFlags parserState, bool raiseExceptionIfFailed)
    {
      SqlSelectStatement stmt;
      if (TryParseInternal(text, behavior, 
        parserState, raiseExceptionIfFailed, out stmt))
        return stmt;
      else
        throw new InvalidOperationException("ParseError");
    }

    /// <summary>
    /// Parses specified SELECT statement text.
    /// </summary>
    /// <param name="text">SELECT statement text.</param>
    /// <param name="behavior">Statement information for parsing.</param>
    /// <param name="statement">Output result.</param>
    /// <returns><b>True</b> if parsing succeeds, <b>false</b> otherwise.</returns>
    public static bool TryParse(string text, ParserBehavior behavior, 
      out SqlSelectStatement statement)
    {
      return TryParseInternal(text, behavior, 
        DefaultParserFlags, false, out statement);
    }

    private static bool TryParseInternal(string text, ParserBehavior behavior, 
      TokenizerFlags parserState, bool raiseExceptionIfFailed, out SqlSelectStatement statement)
    {
      // The raiseException flag is set on the instance too, so failures reported inside the base
      // parser follow the same throw-or-return rule.
      statement = new SqlSelectStatement();
      statement.fOptionalParserStates = parserState;
      statement.text = text;
      statement.raiseException = raiseExceptionIfFailed;
      try
      {
        return statement.Parse(behavior);
      }
      catch
      {
        if (raiseExceptionIfFailed)
          throw;
        else
          return false;
      }
    }

    /// <summary>
    /// Creates lexer object to parsing.
    /// </summary>
    /// <returns>lexer object.</returns>
    protected override object CreateLexer()
    {
      SqlTokenizer res = new SqlTokenizer(text, SqlKeywordCodes.SymbolCodes,
        SqlKeywordCodes.KeywordCodes, fOptionalParserStates);
      // The invariant decimal separator makes numeric literals tokenize the same way under every
      // culture.
      res.SetDecimalSeparator(System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator);
      return res;
    }

    /// <summary>
    /// Parses the SELECT statement text and sets property values according to parameter value.
    /// </summary>
    /// <param name="lexerObj">Query lexer object.</param>
    /// <param name="behavior">Defines parser behavior arg.Behavior.</param>
    protected override bool ParseClauses(object lexerObj, ParserBehavior behavior)
    {
      SqlTokenizer query = (SqlTokenizer)lexerObj;

      this.ParseSelectList(query, (behavior & ParserBehavior.Columns) != ParserBehavior.None);
      this.ParseFrom(query, (behavior & ParserBehavior.Tables) != ParserBehavior.None);
      this.ParseWhere(query, (behavior & ParserBehavior.Where) != ParserBehavior.None);
      this.ParseGroupBy(query, (behavior & ParserBehavior.GroupBy) != ParserBehavior.None);

      // A WITH modifier can follow GROUP BY directly, so it is picked up before HAVING is read;
      // only done when GROUP BY is being parsed.
      if ((behavior & ParserBehavior.GroupBy) != ParserBehavior.None)
        this.CheckForGroupByFlags(query);

      this.ParseHaving(query, (behavior & ParserBehavior.Having) != ParserBehavior.None);
      this.ParseOrderBy(query, (behavior & ParserBehavior.OrderBy) != ParserBehavior.None);
      // Everything after ORDER BY is handled by ParseClause, which also binds the clause texts, so
      // it must run last.
      this.ParseClause(query);
      return true;
    }

    /// <summary>
    /// Parses SELECT LIST.
    /// </summary>
    /// <param name="lexer">Query lexer object.</param>
    /// <param name="parseColumns">Should columns be parsed?</param>
    protected override bool ParseSelectList(object lexer, bool parseColumns)
    {
      SqlTokenizer query = lexer as SqlTokenizer;
      SqlToken token = query.ReadToken();
      // The first token may be DISTINCT or ALL instead of SELECT; in that case it only sets the
      // distinct flag, and any other token fails.
      if (token.Code == DistinctKeyword || 
        token.Code == AllKeyword)
        this.selectListClause.SetDistinct(token.Code == DistinctKeyword);
      else if (token.Code != SelectKeyword)
        return InvalidOperationFailure(ResourceMessages.GetString("UnknownElementInSelectList"));

      // Process Argument in the form TOP <number> [PERCENT]
      if (SqlSelectTop.IsTopKeyword(query.CurrentToken()))
      {
        this.selectListClause.SetTop(SqlSelectTop.ParseTopArgument(query));
        // The single space prefix keeps TOP separated from the preceding keyword when text is
        // rebuilt.
        this.selectListClause.GetTop().Prefix = " ";
      }

      return base.ParseSelectList(lexer, parseColumns);
    }

    /// <summary>
    /// Parses SORT BY clause.
    /// </summary>
    /// <param name="lexerObj">Query lexer object.</param>
    protected override bool ParseSortClause(object lexerObj, bool groupBy, int startPos, bool updateCollection)
    {
      //grouping type parsing
      if (groupBy)
      {
        SqlTokenizer query = (SqlTokenizer)lexerObj;
        // GROUP BY ALL: the ALL token is consumed here so the base parser sees only the sort
        // items.
        bool withAll = query.PeekToken().Code == AllKeyword;

        if (withAll)
        {
          this.groupByClause.SetAll(withAll);
          query.NextToken();
        }
      }

      return base.ParseSortClause(lexerObj, groupBy, startPos, updateCollection);
    }

    /// <summary>
    /// Parse Clauses for Select
    /// </summary>
    /// <param name="lexerObj">Query lexer object.</param>
    protected override bool ParseClause(object lexerObj)
    {
      SqlTokenizer query = (SqlTokenizer)lexerObj;
      bool invalidOperation = false;
      do
      {
        // Checked on every pass so a WITH modifier can be found among the trailing clauses as
        // well.
        this.CheckForGroupByFlags(query);

        switch (query.CurrentToken().Code)
        {
          // HAVING and the statement end are skipped so the loop can go on to later clauses.
          case HavingKeyword:
          case StatementEndKeyword:
            query.NextToken();
            break;
          case OptionKeyword:
            // Each parsed trailing clause replaces its placeholder in the node list, keeping its
            // output position.
            this.optionClause = (OptionsClause)ChangeClauseBinding(this.optionClause, OptionsClause.Parse(query));
            break;
          case ForKeyword:
            this.forClause = (SqlSelectFor)ChangeClauseBinding(this.forClause, SqlSelectFor.Parse(query));
            break;
          case ComputeKeyword:
            this.computeByClause = (SqlSelectComputeBy)ChangeClauseBinding(this.computeByClause, SqlSelectComputeBy.Parse(query));
            break;
          // An unknown token ends the loop without an error; the remaining text is kept as a
          // trailing token by UpdateTextBinding.
          default:
            invalidOperation = true;
            break;
        }
      } while (query.CurrentToken().TokenType != SqlTokenType.End && !invalidOperation);

      // Bindings must be fixed before the text is split into clause prefixes.
      UpdateStatementCollections();

      UpdateTextBinding();
      // Condition texts are copied from the base parser after binding, so the Where and Having
      // overrides return the parsed values.
      this.where = base.Where;
      this.having = base.Having;

      // True binds collections to the original text, so unchanged clauses can keep their source
      // form.
      UpdateClauses(true);
      return true;
    }

    // Updates TableCollection related statement information.
    private void UpdateStatementCollections()
    {
      this.UpdateStatementCollection(this.tablesNode.CollectionNode);
    }

    // Updates Collection related statement information.
    private void UpdateStatementCollection(
      SelectStatementCollection statementCollection)
    {
      int count = statementCollection.List.Count;
      if (count > 0)
      {
        SelectStatementNode lastItem = (SelectStatementNode)statementCollection.List[count - 1];
        // The collection node is stretched to end before its last item's end position, so text
        // taken after it does not repeat the item.
        if (lastItem.EndPosition > statementCollection.Node.EndPosition)
          statementCollection.Node.EndPosition = lastItem.EndPosition - 1;
      }
    }

    // Checks for Group BY Flags
    private void CheckForGroupByFlags(SqlTokenizer query)
    {
      if (query.CurrentToken().Code == WithKeyword)
        parserGroupByClause = (GroupByExtraClause)ChangeClauseBinding(this.parserGroupByClause, GroupByExtraClause.Parse(query));
    }

    private SelectStatementClause ChangeClauseBinding(
      SelectStatementClause oldClause, SelectStatementClause newClause)
    {
      // Clauses are found by reference; the old clause must still be in the list, otherwise
      // RequireArgument fails.
      int oldClausePosition = this.statementNodeList.IndexOf(oldClause);
      SqlUtils.RequireArgument(oldClausePosition >= 0, "Element not found");
      this.statementNodeList[oldClausePosition] = newClause;
      return newClause;
    }

    /// <summary>
    /// Parse conditions by lexer object, specified in parameter.
    /// </summary>
    /// <param name="lexerObj">Query lexer object to parse.</param>
    /// <returns>False if parsing faills.</returns>
    protected override bool ParseCondition(object lexerObj, bool parseWhere)
    {
      SqlTokenizer query = (SqlTokenizer)lexerObj;
      SqlToken token = query.CurrentToken();
      if (token.Code == (parseWhere ? WhereKeyword : HavingKeyword))
      {
        // A byte counter, so more than 255 nested open parentheses wrap around.
        byte parenthesisCount = 0;
        string break_value = string.Empty;
        token = query.NextToken();
        // A WHERE or HAVING keyword with nothing after it is an error, not an empty condition.
        if (token.TokenType == SqlTokenType.End)
          throw new ApplicationException("Unexpected end of statement found while parsing condition.");

        while (token.TokenType != SqlTokenType.End)
        {
          // OPTION, FOR, WITH, UNION or COMPUTE end the condition outside parentheses.
          if (parenthesisCount == 0 && !CheckId(token.Code))
            return true;

          switch (token.TokenType)
          {
            case SqlTokenType.Symbol:
              if (token.Code == LeftParenthesis)
                parenthesisCount++;
              else if (token.Code == RightParenthesis)
              {
                if (parenthesisCount == 0)
                  return InvalidOperationFailure("Error occurred while parsing condition: invalid parentheses count.");
                parenthesisCount--;
              }
              break;
            case SqlTokenType.Keyword:
              // Keywords inside parentheses belong to a subquery or expression and never end the
              // condition.
              if (parenthesisCount != 0)
                break;
              switch (token.Code)
              {
                case HavingKeyword:
                case StatementEndKeyword:
                  return true;
                case GroupKeyword:
                case OrderKeyword:
                  // GROUP or ORDER end the condition only when the next token is BY, so a bare
                  // GROUP or ORDER in the condition is kept.
                  break_value = "by";
                  break;
              }
              break;
          }

          // The BY check is not case sensitive.
          if (break_value.Length != 0 && query.PeekToken().Value is string &&
            string.Compare(break_value, (string)query.PeekToken().Value, true) == 0)
            return true;

          token = query.NextToken();
        }
      }

      return true;
    }

    /// <summary>
    /// Does the token identifier correspond to the identifier of a SQL statement word?
    /// </summary>
    /// <param name="id">Token Identifier</param>
    /// <returns>False if identifier corresponds to sql statement word, otherwise - true.</returns>
    protected override bool CheckId(int id)
    {
      switch (id)
      {
        case OptionKeyword:
        case ForKeyword:
        case WithKeyword:
        case UnionKeyword:
        case ComputeKeyword:
          return false;
        default:
          break;
      }

      return true;
    }

    /// <summary>
    /// Like CheckId, except that GROUP also counts as a clause start here.
    /// </summary>
    internal static bool IsClauseKeyword(int id)
    {
      switch (id)
      {
        case OptionKeyword:
        case ForKeyword:
        case WithKeyword:
        case UnionKeyword:
        case ComputeKeyword:
        case GroupKeyword:
          return true;
      }

      return false;
    }

    /// <summary>
    /// Does the specified String uses as a table alias?
    /// </summary>
    /// <param name="tokenType">Checked token type.</param>
    /// <returns>True if String uses as table alias, otherwise - False.</returns>
    protected override bool IsValidAlias(int tokenType)
    {
      // A quoted string is accepted as a table alias, as in T-SQL 'alias' syntax.
      return tokenType == QuotedStringTokenType || base.IsValidAlias(tokenType);
    }

    protected override bool IsValidIdentifierLastChar(char ch)
    {
      return ch == '\'' || base.IsValidIdentifierLastChar(ch);
    }

    // Updates clauses that stores information about where, having and other.
    private void UpdateClauses(bool isBinded)
    {
      // A null statement text makes each clause render from its collection instead of the original
      // text.
      string stmt = isBinded ? this.text : null;

      this.selectListClause.Bind(this.Columns, stmt);
      this.fromClause.Bind(this.Tables, stmt);
      this.whereTextClause.Value = this.where;
      this.groupByClause.Bind(this.GroupBy, stmt);
      this.havingTextClause.Value = this.having;
      this.orderByClause.Bind(this.OrderBy, stmt);
    }

    /// <summary>
    /// Clause values are refreshed first so edits made through properties appear in the rebuilt
    /// text.
    /// </summary>
    private void UpdateAllText()
    {
      this.UpdateClauses(false);

      StringBuilder sb = new StringBuilder();
      foreach (object statementObject in statementNodeList)
        sb.Append(statementObject.ToString());

      this.text = sb.ToString();
    }

    /// <summary>
    /// Splits the source text into clause prefixes; textLength moves forward past each bound
    /// clause, and each clause's prefix is the text between the previous clause's end and its own
    /// start.
    /// </summary>
    private void UpdateTextBinding()
    {
      int textLength = 0;
      bool hasSpace = true;
      // lastNode is reassigned before use, so the value set here is only a starting point.
      SelectStatementNode lastNode = this.Columns.CollectionNode.Node;

      textLength = this.fBaseParser.lastEntryPosition;
      // Everything before the first select list entry, including SELECT, DISTINCT and TOP, becomes
      // the select list prefix.
      this.selectListClause.Prefix = this.text.Substring(0, textLength);

      // The next clause text starts one character after the last column's end position.
      textLength = lastNode.EndPosition + 1;
      lastNode = this.Tables.CollectionNode.Node;
      // hasSpace is assigned inside the call, so after the last clause it tells whether that
      // clause was bound with a one-character offset.
      UpdateClauseBinding(lastNode, this.fromClause, ref textLength, hasSpace = true);

      // Clauses that are unbound or only markers get no prefix, and the running position does not
      // move for them.
      SelectStatementNode current = this.whereClause;
      if (current.Binded && !current.Marker)
      {
        lastNode = this.whereClause;
        UpdateClauseBinding(lastNode, this.whereTextClause, ref textLength, hasSpace = true);
      }

      current = this.GroupBy.CollectionNode.Node;
      if (current.Binded && !current.Marker)
      {
        lastNode = this.GroupBy.CollectionNode.Node;
        UpdateClauseBinding(lastNode, this.groupByClause, ref textLength, hasSpace = true);
      }

      if (this.parserGroupByClause.Enabled)
      {
        lastNode = this.parserGroupByClause;
        // Modifier and trailing clauses start right at their end position, with no extra character
        // skipped.
        UpdateClauseBinding(lastNode, this.parserGroupByClause, ref textLength, hasSpace = false);
      }

      current = this.havingClause;
      if (current.Binded && !current.Marker)
      {
        lastNode = this.havingClause;
        UpdateClauseBinding(lastNode, this.havingTextClause, ref textLength, hasSpace = true);
      }

      current = this.OrderBy.CollectionNode.Node;
      if (current.Binded && !current.Marker)
      {
        lastNode = this.OrderBy.CollectionNode.Node;
        UpdateClauseBinding(lastNode, this.orderByClause, ref textLength, hasSpace = true);
      }

      if (this.computeByClause.Enabled)
      {
        lastNode = this.computeByClause;
        UpdateClauseBinding(lastNode, this.computeByClause, ref textLength, hasSpace = false);
      }

      if (this.forClause.Enabled)
      {
        lastNode = this.forClause;
        UpdateClauseBinding(lastNode, this.forClause, ref textLength, hasSpace = false);
      }

      if (this.optionClause.Enabled)
      {
        lastNode = this.optionClause;
        UpdateClauseBinding(lastNode, this.optionClause, ref textLength, hasSpace = false);
      }

      int endTextLength = this.text.Length;
      // An end position of -1 means no position was recorded, so no trailing text is taken.
      if (lastNode.EndPosition < endTextLength && lastNode.EndPosition != -1)
      {
        int statementEndPosition = hasSpace ? lastNode.EndPosition + 1 : lastNode.EndPosition;

        if (statementEndPosition < endTextLength)
        {
          SelectStatementToken statementToken = new SelectStatementToken();
          // Text after the last clause, such as an unparsed tail, is kept as a token so it is
          // written back out.
          statementToken.Value = this.text.Substring(statementEndPosition, endTextLength - statementEndPosition);
          if (statementToken.Enabled)
            this.statementNodeList.Add(statementToken);
        }
      }
    }

    /// <summary>
    /// textStartPosition must not be past the node's CaseStartPosition, or Substring throws.
    /// </summary>
    private void UpdateClauseBinding(SelectStatementNode node, SelectStatementClause clause, 
      ref int textStartPosition, bool hasSpace)
    {
      int startPositionOffset = hasSpace ? 1 : 0;
      if (node.Binded && !node.Marker)
      {
        string s = this.text.Substring(textStartPosition, node.CaseStartPosition - textStartPosition);
        clause.Prefix = s;
        // For example, a clause ending at 30 with hasSpace set moves the next start to 31.
        textStartPosition = node.EndPosition + startPositionOffset;
      }
    }
    #endregion Private & internal

    #region Overrides
    /// <summary>
    /// Rebuilds the statement text from its clauses.
    /// </summary>
    /// <returns>Always true.</returns>
    protected override bool Apply()
    {
      UpdateAllText();
      return true;
    }

    /// <summary>
    /// Does the token identifier correspond to the SELECT statement option?
    /// </summary>
    /// <param name="token">token object</param>
    /// <returns>True if the token id corresponds to the option, otherwise - false.</returns>
    protected override bool IsSelectOption(object token)
    {
      // Sets Distinct as a side effect of the check; any non-DISTINCT token resets it to false.
      return (this.Distinct = (((SqlToken)token).Code == DistinctKeyword));
    }
    #endregion

    #region Self
    internal static SelectStatement CreateEmptyStatement()
    {
      return new SqlSelectStatement(false);
    }

    /// <summary>
    /// Checks whether the identifier is a pending select keyword.
    /// </summary>
    protected override bool IsSelectKeywordId(int id)
    {
      // A pending keyword counts once; it is removed when matched, so a later identical id goes to
      // the base check.
      if (this.fOptionalKeywords.IndexOf(id) != -1)
      {
        this.fOptionalKeywords.Remove(id);
        return true;
      }
      return base.IsSelectKeywordId(id);
    }
    #endregion
  }
}
