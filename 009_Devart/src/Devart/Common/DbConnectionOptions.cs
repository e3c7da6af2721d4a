/*
 * Parses a connection string into an ordered set of key/value pairs and rebuilds it. Parse scans
 * left to right, splitting each key at the first '=' and reading the value either up to the next
 * ';' or, when quoted, up to the matching quote, where a doubled quote stands for one literal
 * quote. Keys are translated to standard names through the keyword map. They are kept in a list in
 * first-seen order, while values sit in a hashtable. The typed getters look values up through the
 * same mapping, and ToString writes the pairs back in list order with quoting. Equals and
 * GetHashCode compare those rebuilt strings without regard to case.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Devart.Common
{
  /// <summary>
  /// Parsed connection string: "key=value" pairs separated by ';', values may be quoted with ' or ".
  /// Keys are stored under the standard names of the keyword map; an unknown key throws unless
  /// unknown keys are allowed.
  /// </summary>
  internal class DbConnectionOptions
  {
    private readonly Hashtable keywordMap;
    private readonly ArrayList keys = new ArrayList();
    private readonly Hashtable values = Utils.CreateHashtable(true);

    public DbConnectionOptions(string connectionString, Hashtable keywordMap, bool allowUnknownKeywords)
    {
      this.keywordMap = keywordMap;
      Parse(connectionString ?? string.Empty, allowUnknownKeywords);
    }

    private void Parse(string text, bool allowUnknownKeywords)
    {
      // Example: "Data Source=srv; Password='a''b';" gives Data Source = srv and Password = a'b;
      // with "a=1;;b=2" the second key is read as ";b" and then trimmed to "b".
      int pos = 0;
      while (pos < text.Length)
      {
        int eq = text.IndexOf('=', pos);
        if (eq < 0)
        {
          // Text after the last pair may only be whitespace; "a=1; foo" throws because "foo" has
          // no '='.
          if (text.Substring(pos).Trim().Length == 0)
            break;
          throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
        }
        string key = text.Substring(pos, eq - pos).Trim();
        if (key.StartsWith(";", StringComparison.Ordinal))
          key = key.TrimStart(';').Trim();
        pos = eq + 1;
        while (pos < text.Length && char.IsWhiteSpace(text[pos]))
          pos++;
        string value;
        if (pos < text.Length && (text[pos] == '\'' || text[pos] == '"'))
        {
          char quote = text[pos];
          StringBuilder sb = new StringBuilder();
          pos++;
          while (true)
          {
            // An unterminated quote, as in "a='x", throws.
            if (pos >= text.Length)
              throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
            if (text[pos] == quote)
            {
              if (pos + 1 < text.Length && text[pos + 1] == quote)
              {
                sb.Append(quote);
                pos += 2;
                continue;
              }
              pos++;
              break;
            }
            sb.Append(text[pos++]);
          }
          value = sb.ToString();
          // After the closing quote only whitespace may come before the next ';', so "a='x'y"
          // throws.
          while (pos < text.Length && text[pos] != ';')
          {
            if (!char.IsWhiteSpace(text[pos]))
              throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
            pos++;
          }
        }
        else
        {
          int end = text.IndexOf(';', pos);
          if (end < 0)
            end = text.Length;
          // Unquoted values cannot contain ';' but may contain '=', since only the first '='
          // splits the pair; "k=a=b" gives k = a=b.
          value = text.Substring(pos, end - pos).Trim();
          pos = end;
        }
        if (pos < text.Length && text[pos] == ';')
          pos++;
        // An empty key, as in "=x" or ";=x", throws.
        if (key.Length == 0)
          throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
        string standard = MapKey(key);
        if (standard == null)
        {
          // With no keyword map every key maps to itself, so this branch only runs when a map is
          // present and lacks the key.
          if (!allowUnknownKeywords)
            throw new ArgumentException(ResourceMessages.GetString("KeywordNotSupported", key));
          standard = key;
        }
        // A repeated key replaces the earlier value but keeps its first position in the key order.
        SetValue(standard, value);
      }
    }

    private string MapKey(string key)
    {
      if (keywordMap == null)
        return key;
      return keywordMap[key] as string;
    }

    private string Find(string key)
    {
      // A key missing from the map is looked up under its own spelling.
      string standard = MapKey(key) ?? key;
      return values[standard] as string;
    }

    protected string GetString(string key, string defaultValue)
    {
      string value = Find(key);
      return value ?? defaultValue;
    }

    protected int GetInt32(string key, int defaultValue)
    {
      string value = Find(key);
      if (value == null)
        return defaultValue;
      // Only a FormatException becomes ArgumentException; any other exception from the converter
      // passes through unchanged.
      try
      {
        return ValueConverter.ToInt32(value);
      }
      catch (FormatException)
      {
        throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
      }
    }

    protected bool GetBoolean(string key, bool defaultValue)
    {
      string value = Find(key);
      if (value == null)
        return defaultValue;
      try
      {
        return ValueConverter.ToBoolean(value);
      }
      catch (FormatException)
      {
        throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
      }
    }

    public bool ContainsKey(string key)
    {
      return Find(key) != null;
    }

    public void SetValue(string key, string value)
    {
      string standard = MapKey(key) ?? key;
      // The key is appended only the first time it receives a value; a null value is stored as an
      // empty string.
      if (values[standard] == null)
        keys.Add(standard);
      values[standard] = value ?? string.Empty;
    }

    public void SetKeyword(string key, string value)
    {
      SetValue(key, value);
    }

    public void ExcludeKeyWord(string key)
    {
      string standard = MapKey(key) ?? key;
      // Walks backwards so RemoveAt does not skip entries, removing every listed key equal to the
      // standard name regardless of case.
      for (int i = keys.Count - 1; i >= 0; i--)
        if (string.Compare((string)keys[i], standard, StringComparison.OrdinalIgnoreCase) == 0)
          keys.RemoveAt(i);
      values.Remove(standard);
    }

    /// <summary>
    /// Removes the key and returns the connection string without it.
    /// </summary>
    public string RemoveKey(string key)
    {
      // This changes the options object itself, not a copy.
      ExcludeKeyWord(key);
      return ToString();
    }

    public string InitializationCommand
    {
      get { return GetString("Initialization Command", string.Empty); }
    }

    public virtual bool Enlist
    {
      get { return GetBoolean("Enlist", false); }
    }

    public virtual bool TransactionScopeLocal
    {
      get { return GetBoolean("Transaction Scope Local", false); }
    }

    public virtual bool ValidateConnection
    {
      get { return GetBoolean("Validate Connection", false); }
    }

    public virtual string ToConnectionString(bool hidePassword)
    {
      if (!hidePassword)
        return ToString();
      StringBuilder sb = new StringBuilder();
      foreach (string key in keys)
        if (string.Compare(key, "Password", StringComparison.OrdinalIgnoreCase) != 0)
          Append(sb, key, (string)values[key]);
      return sb.ToString();
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (string key in keys)
        Append(sb, key, (string)values[key]);
      return sb.ToString();
    }

    private static void Append(StringBuilder sb, string key, string value)
    {
      if (sb.Length > 0)
        sb.Append(';');
      sb.Append(key).Append('=');
      // Values with ';', a quote, or leading or trailing spaces are quoted, so Parse reads them
      // back unchanged. For example, a;b becomes "a;b", and say "hi" becomes 'say "hi"' with any '
      // doubled. An empty value is written as "key=".
      bool needQuotes = value.IndexOfAny(new char[] { ';', '\'', '"' }) >= 0 || value.Trim().Length != value.Length;
      if (!needQuotes)
        sb.Append(value);
      else if (value.IndexOf('"') < 0)
        sb.Append('"').Append(value).Append('"');
      else
        sb.Append('\'').Append(value.Replace("'", "''")).Append('\'');
    }

    public override bool Equals(object obj)
    {
      DbConnectionOptions other = obj as DbConnectionOptions;
      // Both key order and the case of values matter only through the rebuilt strings, which are
      // compared ignoring case.
      return other != null && string.Compare(ToString(), other.ToString(), StringComparison.OrdinalIgnoreCase) == 0;
    }

    public override int GetHashCode()
    {
      // Hashes the upper-cased string to line up with the case-insensitive Equals.
      return ToString().ToUpperInvariant().GetHashCode();
    }
  }
}
