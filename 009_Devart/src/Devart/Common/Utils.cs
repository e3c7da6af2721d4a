/*
 * Shared helpers for argument and connection checks, null and emptiness tests, ordinal string
 * comparison, string-keyed hashtables, weak references, splitting of delimited lists, and value
 * conversion. Each method stands alone and keeps no state, so they can be called in any order.
 * ValueConverter reads and writes values with the invariant culture, so its results do not depend
 * on the thread's culture.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;

namespace Devart.Common
{
  internal static class Utils
  {
    internal static bool DesignMode
    {
      // Always false here, so any code that tests it takes the run-time path.
      get { return false; }
    }

    internal static void CheckArgumentNull(object value, string name)
    {
      if (value == null)
        throw new ArgumentNullException(name);
    }

    internal static void CheckConnectionOpen(IDbConnection connection)
    {
      // A null connection and a connection that is not open are reported with different messages,
      // but both throw InvalidOperationException.
      if (connection == null)
        throw new InvalidOperationException(ResourceMessages.GetString("ConnectionNotInit"));
      if (connection.State != ConnectionState.Open)
        throw new InvalidOperationException(ResourceMessages.GetString("ConnMustOpen"));
    }

    internal static bool IsEmpty(string value)
    {
      return value == null || value.Length == 0;
    }

    internal static bool IsNull(object value)
    {
      // As well as a null reference, DBNull counts as null, and so do SqlTypes values that
      // implement INullable and hold null, such as SqlInt32.Null.
      if (value == null || value is DBNull)
        return true;
      INullable nullable = value as INullable;
      return nullable != null && nullable.IsNull;
    }

    internal static bool Compare(string a, string b)
    {
      // Defaults to an ordinal, case-insensitive comparison, so "Name" and "NAME" match.
      return Compare(a, b, true);
    }

    internal static bool Compare(string a, string b, bool ignoreCase)
    {
      return string.Compare(a, b, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) == 0;
    }

    internal static Hashtable CreateHashtable(bool caseInsensitive)
    {
      // Keys are then matched ordinally while ignoring case, so table["ID"] finds an entry stored
      // under "id".
      if (caseInsensitive)
        return new Hashtable(StringComparer.OrdinalIgnoreCase);
      return new Hashtable();
    }

    internal static bool TryGetValue(Hashtable table, string key, out object value)
    {
      // A null key gives false without indexing the table, and a key stored with a null value is
      // reported as missing too.
      value = key == null ? null : table[key];
      return value != null;
    }

    internal static bool TryParse(string text, out int value)
    {
      return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }

    internal static object GetWeakTarget(WeakReference reference)
    {
      return reference == null ? null : reference.Target;
    }

    internal static void SetWeakTarget(ref WeakReference reference, object value)
    {
      // A null value clears the field instead of keeping a WeakReference to nothing, so
      // GetWeakTarget then returns null, just as it does once the target has been collected.
      reference = value == null ? null : new WeakReference(value);
    }

    /// <summary>
    /// Splits "a;[b;c];d" at ';' or ',' outside the quote pair given in quotes (open, close).
    /// </summary>
    internal static string[] SplitItems(string text, char[] quotes)
    {
      ArrayList items = new ArrayList();
      int depth = 0;
      int start = 0;
      // Trace for "a;[b;c];d" with quotes "[]": the ';' after a ends "a", '[' raises depth to 1 so
      // the next ';' is skipped, ']' lowers depth to 0, and the next ';' ends "[b;c]"; the tail
      // after the loop gives "d".
      for (int i = 0; i < text.Length; i++)
      {
        char ch = text[i];
        if (ch == quotes[0])
          depth++;
        else if (ch == quotes[quotes.Length - 1] && depth > 0)
          depth--;
        else if ((ch == ';' || ch == ',') && depth == 0)
        {
          AddItem(items, text.Substring(start, i - start));
          start = i + 1;
        }
      }
      // The text after the last separator is added here, and AddItem drops items that are empty
      // after trimming, so "a;;b," gives just "a" and "b".
      AddItem(items, text.Substring(start));
      return (string[])items.ToArray(typeof(string));
    }

    private static void AddItem(ArrayList items, string item)
    {
      item = item.Trim();
      if (item.Length > 0)
        items.Add(item);
    }
  }

  internal static class ValueConverter
  {
    internal static string ConvertToString(object value)
    {
      return ToString(value);
    }

    internal static string ToString(object value)
    {
      // null and DBNull both give an empty string; other values use the invariant culture, so 1.5
      // becomes "1.5" in every culture.
      if (value == null || value is DBNull)
        return string.Empty;
      return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Strings accept true/false and yes/no in any case.
    /// </summary>
    internal static bool ToBoolean(object value)
    {
      string text = value as string;
      if (text != null)
      {
        text = text.Trim();
        if (string.Compare(text, "yes", StringComparison.OrdinalIgnoreCase) == 0)
          return true;
        if (string.Compare(text, "no", StringComparison.OrdinalIgnoreCase) == 0)
          return false;
        // Anything other than yes or no goes to bool.Parse, which takes "true" or "false" in any
        // case and throws FormatException for other text.
        return bool.Parse(text);
      }
      return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    internal static int ToInt32(object value)
    {
      string text = value as string;
      if (text != null)
        return int.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
      return Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }
  }
}
