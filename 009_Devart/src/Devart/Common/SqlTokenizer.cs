/*
 * Turns SQL text into a list of typed tokens with character offsets, and lets parsers walk that
 * list with a cursor. The list is built on first access and rebuilt after the decimal separator
 * changes. Every list ends with an End token, so lookups past either end clamp to a real token
 * instead of failing. Keywords and symbols take their codes from the tables passed in, for example
 * those of KeywordSource. The flags choose whether whitespace and comments are kept and how
 * quotes, brackets, numbers and '@' names are read.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace Devart.Common
{
  [Flags]
  internal enum TokenizerFlags
  {
    None = 0,
    Numbers = 1,
    Delimiters = 2,
    SkipWhitespace = 4,
    SkipComments = 8,
    QuotedIdentifiers = 16,
    BracketedIdentifiers = 32,
    Parameters = 64,
    Data = Numbers | Delimiters | QuotedIdentifiers | BracketedIdentifiers
  }

  internal enum SqlTokenType
  {
    None = 0,
    Keyword = 1,
    Identifier = 2,
    Symbol = 3,
    Number = 4,
    String = 5,
    QuotedIdentifier = 6,
    Parameter = 7,
    Space = 8,
    Comment = 9,
    End = 10
  }

  /// <summary>
  /// One token of SQL text; StartPos and EndPos are offsets of its first and last characters.
  /// </summary>
  internal class SqlToken
  {
    private SqlTokenType tokenType;
    private int code;
    /// <summary>
    /// Holds the text for most tokens, and a decimal for numbers read with the Numbers flag.
    /// </summary>
    private object value;
    private string text;
    private int startPos;
    private int endPos;

    internal SqlToken(SqlTokenType tokenType, int code, string text, object value, int startPos)
    {
      this.tokenType = tokenType;
      this.code = code;
      this.text = text;
      this.value = value;
      this.startPos = startPos;
      // EndPos is the offset of the last character, so "FROM" at 10 ends at 13; the empty End
      // token has EndPos equal to StartPos.
      this.endPos = text.Length > 0 ? startPos + text.Length - 1 : startPos;
    }

    public SqlTokenType TokenType
    {
      get { return tokenType; }
    }

    public int Code
    {
      get { return code; }
    }

    public object Value
    {
      get { return value; }
    }

    public int StartPos
    {
      get { return startPos; }
    }

    public int EndPos
    {
      get { return endPos; }
    }

    /// <summary>
    /// Where the keyword part ends: the end of a keyword, the start of any other token.
    /// </summary>
    public int EndKeyWord
    {
      get { return tokenType == SqlTokenType.Keyword ? endPos : startPos; }
    }

    public string GetText()
    {
      return text;
    }

    public override string ToString()
    {
      return text;
    }
  }

  /// <summary>
  /// Splits SQL text into tokens. Keywords and symbols get the codes of the tables passed in.
  /// Before the first NextToken the tokenizer stands in front of the first token.
  /// </summary>
  internal class SqlTokenizer
  {
    private readonly string text;
    private readonly Hashtable symbols;
    private readonly Hashtable keywords;
    private readonly TokenizerFlags flags;
    private string decimalSeparator = ".";
    private ArrayList tokens;
    /// <summary>
    /// -1 stands before the first token; CurrentToken there still returns the first token through
    /// TokenAt's clamping.
    /// </summary>
    private int position = -1;

    public SqlTokenizer(string text, Hashtable symbols, Hashtable keywords, TokenizerFlags flags)
    {
      this.text = text ?? string.Empty;
      this.symbols = symbols;
      this.keywords = keywords;
      this.flags = flags;
    }

    /// <summary>
    /// Reads the whole reader at once and tokenizes the resulting string.
    /// </summary>
    public SqlTokenizer(TextReader reader, Hashtable symbols, Hashtable keywords, TokenizerFlags flags)
      : this(reader.ReadToEnd(), symbols, keywords, flags)
    {
    }

    public string Text
    {
      get { return text; }
    }

    /// <summary>
    /// A tokenizer with the same tables and flags over other text.
    /// </summary>
    internal SqlTokenizer CreateFor(string otherText)
    {
      return new SqlTokenizer(otherText, symbols, keywords, flags);
    }

    public void SetDecimalSeparator(string separator)
    {
      decimalSeparator = separator;
      // Drops the cached tokens so the next access tokenizes again; the cursor position is kept.
      tokens = null;
    }

    private ArrayList Tokens
    {
      get
      {
        if (tokens == null)
          tokens = Tokenize();
        return tokens;
      }
    }

    private SqlToken TokenAt(int index)
    {
      ArrayList list = Tokens;
      // Indices clamp into the list, which always holds the End token, so no index fails and
      // anything past the end gives End.
      if (index < 0)
        index = 0;
      if (index >= list.Count)
        index = list.Count - 1;
      return (SqlToken)list[index];
    }

    public SqlToken CurrentToken()
    {
      return TokenAt(position);
    }

    public SqlToken NextToken()
    {
      // The cursor stops on the End token, and further calls keep returning it.
      if (position < Tokens.Count - 1)
        position++;
      return TokenAt(position);
    }

    /// <summary>
    /// Returns the current token and moves past it.
    /// </summary>
    public SqlToken ReadToken()
    {
      SqlToken token = CurrentToken();
      // From the start state, this returns the first token and moves the cursor to the second.
      if (position < 0)
        position = 0;
      if (position < Tokens.Count - 1)
        position++;
      return token;
    }

    /// <summary>
    /// The token before the current one; the current one when it is the first.
    /// </summary>
    public SqlToken PreviousToken()
    {
      // Works from the cursor; from -1 or 0, it returns the first token.
      return TokenAt(position - 1 < 0 ? 0 : position - 1);
    }

    internal SqlToken TokenBefore(SqlToken token)
    {
      // IndexOf compares references here, since SqlToken does not override Equals. A token from
      // another list gives -1, and so the first token is returned.
      int index = Tokens.IndexOf(token);
      return TokenAt(index - 1);
    }

    public SqlToken PeekToken()
    {
      // From -1, this returns the first token, the same one CurrentToken returns.
      return TokenAt(position < 0 ? 0 : position + 1);
    }

    private ArrayList Tokenize()
    {
      ArrayList list = new ArrayList();
      int pos = 0;
      int length = text.Length;
      while (pos < length)
      {
        // ReadOne moves pos forward by at least one character on each call, so the loop ends.
        SqlToken token = ReadOne(ref pos);
        if (token.TokenType == SqlTokenType.Space && (flags & TokenizerFlags.SkipWhitespace) != 0)
          continue;
        if (token.TokenType == SqlTokenType.Comment && (flags & TokenizerFlags.SkipComments) != 0)
          continue;
        list.Add(token);
      }
      // The End token sits at the text's length, past the last character.
      list.Add(new SqlToken(SqlTokenType.End, 0, string.Empty, null, length));
      return list;
    }

    private SqlToken ReadOne(ref int pos)
    {
      int start = pos;
      char ch = text[pos];
      char next = pos + 1 < text.Length ? text[pos + 1] : '\0';

      if (char.IsWhiteSpace(ch))
      {
        while (pos < text.Length && char.IsWhiteSpace(text[pos]))
          pos++;
        return Make(SqlTokenType.Space, 0, start, pos, null);
      }
      if (ch == '-' && next == '-')
      {
        // The newline is not part of the comment and is read next as whitespace.
        while (pos < text.Length && text[pos] != '\n')
          pos++;
        return Make(SqlTokenType.Comment, 0, start, pos, null);
      }
      if (ch == '/' && next == '*')
      {
        int depth = 0;
        while (pos < text.Length)
        {
          if (text[pos] == '/' && pos + 1 < text.Length && text[pos + 1] == '*')
          {
            depth++;
            pos += 2;
          }
          else if (text[pos] == '*' && pos + 1 < text.Length && text[pos + 1] == '/')
          {
            depth--;
            pos += 2;
            if (depth == 0)
              break;
          }
          else
            pos++;
        }
        return Make(SqlTokenType.Comment, 0, start, pos, null);
      }
      // N'...' is read as one string token that starts at the N.
      if (ch == '\'' || ((ch == 'N' || ch == 'n') && next == '\''))
      {
        if (ch != '\'')
          pos++;
        pos = SkipQuoted(pos, '\'');
        return Make(SqlTokenType.String, 0, start, pos, null);
      }
      if (ch == '"')
      {
        pos = SkipQuoted(pos, '"');
        // Without QuotedIdentifiers, a double-quoted part is a string.
        SqlTokenType type = (flags & TokenizerFlags.QuotedIdentifiers) != 0 ? SqlTokenType.QuotedIdentifier : SqlTokenType.String;
        return Make(type, 0, start, pos, null);
      }
      // Without BracketedIdentifiers, '[' falls through to the symbol lookup.
      if (ch == '[' && (flags & TokenizerFlags.BracketedIdentifiers) != 0)
      {
        pos = SkipQuoted(pos, ']');
        return Make(SqlTokenType.QuotedIdentifier, 0, start, pos, null);
      }
      // A number may start with the separator when a digit follows, and takes at most one
      // separator. With '.' as the separator, "1.2.3" becomes "1.2" and ".3".
      if (char.IsDigit(ch) || (ch == decimalSeparator[0] && char.IsDigit(next)))
      {
        bool separatorSeen = false;
        while (pos < text.Length && (char.IsDigit(text[pos]) || (!separatorSeen && text[pos] == decimalSeparator[0])))
        {
          if (text[pos] == decimalSeparator[0])
            separatorSeen = true;
          pos++;
        }
        string number = text.Substring(start, pos - start);
        object value = number;
        if ((flags & TokenizerFlags.Numbers) != 0)
        {
          NumberFormatInfo format = new NumberFormatInfo();
          format.NumberDecimalSeparator = decimalSeparator;
          decimal parsed;
          // Value stays the text when the flag is off or parsing fails;
          // NumberStyles.AllowDecimalPoint admits no sign or exponent.
          if (decimal.TryParse(number, NumberStyles.AllowDecimalPoint, format, out parsed))
            value = parsed;
        }
        return new SqlToken(SqlTokenType.Number, 0, number, value, start);
      }
      // Without the Parameters flag, '@' still starts a name, so "@x" becomes an identifier or a
      // keyword.
      if (ch == '@' && (flags & TokenizerFlags.Parameters) != 0 && IsNameChar(next))
      {
        pos++;
        while (pos < text.Length && IsNameChar(text[pos]))
          pos++;
        return Make(SqlTokenType.Parameter, 0, start, pos, null);
      }
      if (IsNameStart(ch))
      {
        while (pos < text.Length && IsNameChar(text[pos]))
          pos++;
        string name = text.Substring(start, pos - start);
        // A name is a keyword only when the table holds its text as a key.
        object code = keywords == null ? null : keywords[name];
        if (code != null)
          return new SqlToken(SqlTokenType.Keyword, (int)code, name, name, start);
        return new SqlToken(SqlTokenType.Identifier, 0, name, name, start);
      }
      // The longest symbol of the table wins: "<=" before "<".
      for (int len = 2; len >= 1; len--)
      {
        if (start + len > text.Length)
          continue;
        string symbol = text.Substring(start, len);
        object code = symbols == null ? null : symbols[symbol];
        if (code != null)
        {
          pos = start + len;
          return new SqlToken(SqlTokenType.Symbol, (int)code, symbol, symbol, start);
        }
      }
      // A character found in no symbol table becomes a one-character Symbol with code 0.
      pos = start + 1;
      return Make(SqlTokenType.Symbol, 0, start, pos, null);
    }

    private SqlToken Make(SqlTokenType type, int code, int start, int end, object value)
    {
      string part = text.Substring(start, end - start);
      // Value defaults to the token's text.
      return new SqlToken(type, code, part, value ?? part, start);
    }

    /// <summary>
    /// Skips a quoted part starting at the opening quote; a doubled closing quote stays inside.
    /// </summary>
    private int SkipQuoted(int pos, char close)
    {
      // Steps over the opening quote. The return value is the index after the closing quote, or
      // the text's length when no closing quote comes; in 'it''s', the doubled quote stays inside
      // and the scan ends after the last quote.
      pos++;
      while (pos < text.Length)
      {
        if (text[pos] == close)
        {
          if (pos + 1 < text.Length && text[pos + 1] == close)
            pos += 2;
          else
            return pos + 1;
        }
        else
          pos++;
      }
      return pos;
    }

    /// <summary>
    /// '$' may continue a name but not start one.
    /// </summary>
    private static bool IsNameStart(char ch)
    {
      return char.IsLetter(ch) || ch == '_' || ch == '@' || ch == '#';
    }

    private static bool IsNameChar(char ch)
    {
      return char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#' || ch == '$';
    }
  }
}

/// <summary>
/// Codes of the common SQL symbols and keywords; SqlKeywordCodes adds the dialect's own.
/// </summary>
internal static class KeywordSource
{
  /// <summary>
  /// Symbol codes start at 1001 and keyword codes at 2001, so the two ranges do not overlap. The
  /// two-character symbols let ReadOne prefer "&lt;=" over "&lt;".
  /// </summary>
  public static readonly Hashtable Symbols = CreateSymbols();
  public static readonly Hashtable Keywords = CreateKeywords();

  private static Hashtable CreateSymbols()
  {
    Hashtable table = new Hashtable();
    table[","] = 1001;
    table["."] = 1002;
    table["="] = 1003;
    table["*"] = 1004;
    table["+"] = 1005;
    table["-"] = 1006;
    table[";"] = 1007;
    table[")"] = 1008;
    table["("] = 1009;
    table["/"] = 1010;
    table["<"] = 1011;
    table[">"] = 1012;
    table["<="] = 1013;
    table[">="] = 1014;
    table["<>"] = 1015;
    table["!="] = 1016;
    table["%"] = 1017;
    table[":"] = 1018;
    return table;
  }

  private static Hashtable CreateKeywords()
  {
    Hashtable table = new Hashtable();
    table["FROM"] = 2001;
    table["WHERE"] = 2002;
    table["GROUP"] = 2003;
    table["BY"] = 2004;
    table["ORDER"] = 2005;
    table["AS"] = 2006;
    table["ON"] = 2007;
    table["ALL"] = 2008;
    table["DISTINCT"] = 2009;
    table["JOIN"] = 2010;
    table["INNER"] = 2011;
    table["LEFT"] = 2012;
    table["RIGHT"] = 2013;
    table["FULL"] = 2014;
    table["OUTER"] = 2015;
    table["CROSS"] = 2016;
    table["AND"] = 2017;
    table["OR"] = 2018;
    table["NULL"] = 2019;
    table["INTO"] = 2020;
    table["HAVING"] = 2022;
    table["CREATE"] = 2025;
    table["DROP"] = 2026;
    table["ALTER"] = 2027;
    table["SELECT"] = 2028;
    table["INSERT"] = 2029;
    table["DELETE"] = 2030;
    table["UPDATE"] = 2031;
    table["WITH"] = 2032;
    table["TRUNCATE"] = 2034;
    table["COMMIT"] = 2036;
    table["ROLLBACK"] = 2037;
    table["UNION"] = 7881;
    return table;
  }
}
