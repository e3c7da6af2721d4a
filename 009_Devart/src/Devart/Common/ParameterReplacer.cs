/*
 * Cuts SQL text into plain strings and shared tokens, with one token for each distinct parameter
 * name found after a prefix character outside quoted regions. A caller can then give each
 * parameter new text and rebuild the statement. Init fills the parts and the name table, and it
 * must run before GetParameter or ToString return anything; each Init clears what the previous one
 * built. ToString joins the parts back, so text with no values set comes back as it went in.
 * ProcedureQueryBuilder holds two helpers, one for query text and one for sorting tables.
 */
using System;
using System.Collections;
using System.Text;

namespace Devart.Common
{
  /// <summary>
  /// A quoted region of SQL text: parameter markers inside it are not parameters.
  /// </summary>
  internal class QuoteRule
  {
    public readonly char Open;
    public readonly char Close;
    /// <summary>
    /// Inside a quoted region, only an escape of two or more characters is looked for. It is
    /// stepped over whole, so its closing character does not end the region.
    /// </summary>
    public readonly string Escape;

    public QuoteRule(char open, char close, string escape)
    {
      Open = open;
      Close = close;
      Escape = escape;
    }
  }

  /// <summary>
  /// All places of one parameter in the text; SetValue puts text in their place.
  /// </summary>
  internal class ReplaceToken
  {
    /// <summary>
    /// Starts as the marker with its prefix, so a token whose value was never set prints the
    /// original text.
    /// </summary>
    private string value;

    public ReplaceToken(string original)
    {
      value = original;
    }

    public void SetValue(string value)
    {
      this.value = value;
    }

    public override string ToString()
    {
      return value;
    }
  }

  /// <summary>
  /// Splits SQL text into plain parts and parameter markers (a prefix character and a name) found
  /// outside quoted regions.
  /// </summary>
  internal class ParameterReplacer
  {
    private readonly char[] prefixes;
    private readonly QuoteRule[] rules;
    /// <summary>
    /// Strings and ReplaceToken objects alternate here; Init always ends the list with a string,
    /// possibly an empty one.
    /// </summary>
    private readonly ArrayList parts = new ArrayList();
    private readonly Hashtable parameters = Utils.CreateHashtable(true);

    public ParameterReplacer(char[] prefixes, QuoteRule[] rules)
    {
      this.prefixes = prefixes;
      this.rules = rules;
    }

    public void Init(string text)
    {
      parts.Clear();
      parameters.Clear();
      StringBuilder plain = new StringBuilder();
      int pos = 0;
      while (pos < text.Length)
      {
        char ch = text[pos];
        QuoteRule rule = FindRule(ch);
        if (rule != null)
        {
          // A quote with no closing character runs to the end of the text, and all of it is kept
          // as plain text.
          int end = pos + 1;
          while (end < text.Length)
          {
            if (rule.Escape.Length > 1 && string.CompareOrdinal(text, end, rule.Escape, 0, rule.Escape.Length) == 0)
            {
              end += rule.Escape.Length;
              continue;
            }
            if (text[end] == rule.Close)
            {
              end++;
              break;
            }
            end++;
          }
          plain.Append(text, pos, end - pos);
          pos = end;
          continue;
        }
        // A prefix starts a marker only when a name character follows it; a prefix before a space,
        // or at the end of the text, stays plain text.
        if (Array.IndexOf(prefixes, ch) >= 0 && pos + 1 < text.Length && IsNameChar(text[pos + 1]))
        {
          int end = pos + 1;
          while (end < text.Length && IsNameChar(text[end]))
            end++;
          string name = text.Substring(pos + 1, end - pos - 1);
          // Keyed by the name without its prefix, so a repeated name reuses the first token and
          // one SetValue changes every place. With ':' as a prefix, ":a + :a" gives the parts "",
          // token, " + ", the same token, "".
          ReplaceToken token = (ReplaceToken)parameters[name];
          if (token == null)
          {
            token = new ReplaceToken(text.Substring(pos, end - pos));
            parameters[name] = token;
          }
          parts.Add(plain.ToString());
          plain.Length = 0;
          parts.Add(token);
          pos = end;
          continue;
        }
        plain.Append(ch);
        pos++;
      }
      parts.Add(plain.ToString());
    }

    private QuoteRule FindRule(char ch)
    {
      foreach (QuoteRule rule in rules)
        if (rule.Open == ch)
          return rule;
      return null;
    }

    private static bool IsNameChar(char ch)
    {
      return char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#' || ch == '$';
    }

    public ReplaceToken GetParameter(string name)
    {
      return (ReplaceToken)parameters[name];
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (object part in parts)
        sb.Append(part.ToString());
      return sb.ToString();
    }
  }

  internal static class ProcedureQueryBuilder
  {
    /// <summary>
    /// Query of the object a synonym stands for, as a multipart name; callers add the name
    /// condition.
    /// </summary>
    internal static string GetPropertyDefinitionSql(bool server2005OrLater)
    {
      return "select base_object_name from sys.synonyms where type = 'SN'";
    }

    internal static System.Data.DataTable SortDataTable(System.Data.DataTable table, string column)
    {
      System.Data.DataView view = new System.Data.DataView(table);
      // The sort string goes to DataView.Sort, so it may name several columns with ASC or DESC.
      // ToTable copies the rows, in the view's order, into a new table.
      view.Sort = column;
      return view.ToTable();
    }
  }
}
