/*
 * Static helpers for server object names, connections and ADO.NET tables. Quoting goes through
 * NeedQuote, which decides from a keyword table and character rules, and QuoteBrackets, which
 * wraps a name in brackets and doubles each closing bracket; UnQuote, TryStripAffixes and
 * UnbracketAndUnescape undo that escaping. ApplyIdentityFromServer reads identity metadata and
 * rewrites a DataColumn's autoincrement settings, and it calls IsServer2005OrLater, which relies
 * on ParseMajorVersion, to decide whether to run the query. The only shared state is the cached,
 * sorted list of network data source names that GetDataSourceNames fills while it is empty.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Security.Permissions;
using Devart.Common;

namespace Devart.Data.SqlServer
{
	/// <include file='Docs/SqlUtils.xml' path='docs/class[@name="Utils"]/*'/>
	public class SqlUtils
	{
    #region Private declarations

    internal const string ProductShortName = "dotConnect for SQL Server";
    internal const string ProductFullName = "Devart dotConnect for SQL Server";
    // The package cannot reference other packages, so use UID instead of: typeof(Devart.Data.SqlServer.SqlConnection).GUID.ToString();
    internal const string ProductGuid = "35A9887A-2111-4a88-825E-1147FBF0172D";
    internal const string ProviderNamespace = "Devart.Data.SqlServer";
    internal const string ScanningNetworkMessage = "Scanning the network...";
    internal const string SqlDirectSpecificTypeName = "SqlDirectSpecificType";
    internal const string BaseTableNameColumn = "BaseTableName";
    /// <summary>
    /// Cache of "server\instance" names; while it is empty, GetDataSourceNames enumerates the
    /// network again.
    /// </summary>
    private static ArrayList dataSources = new ArrayList();
    /// <summary>
    /// Set once GetDataSourceNames finishes, even when that call found no sources.
    /// </summary>
    private static bool dataSourcesObtained = false;
    #endregion

    #region Quoting

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="QuoteIfNeeded"]/*'/>
		public static string QuoteIfNeeded(string name)
		{
      // Keywords are checked by default.
      return QuoteIfNeeded(name, true);
		}

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="QuoteIfNeeded(3)"]/*'/>
    public static string QuoteIfNeeded(string name, bool checkKeywords)
    {
      if (NeedQuote(name, checkKeywords))
        return QuoteBrackets(name);

      return name;
    }

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="NeedQuote"]/*'/>
    public static bool NeedQuote(string name)
    {
      return NeedQuote(name, true);
    }

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="NeedQuote(2)"]/*'/>
    public static bool NeedQuote(string name, bool checkKeywords)
    {
      if (name == null)
        throw new ArgumentNullException("name");

      // Reserved keywords must be quoted
      char ch = '\0'; // The first incorrect char
      // All checks use the trimmed name, but QuoteIfNeeded quotes the untrimmed original, so
      // surrounding spaces end up inside the brackets.
      string s = name.Trim();

      // Keyword lookup uses upper-cased text, so matching ignores case; a hit skips the character
      // checks.
      if (checkKeywords && (SqlKeywordCodes.KeywordCodes[s.ToUpper()] != null))
        return true;

      int len = s.Length;
      // An empty or all-whitespace name passes every check and returns false.
      if (len > 0)
      {
        bool allDigits = true;
        for (int i = 0; i < len; i++)
        {
          ch = s[i];
          // Any character other than a letter, digit, '_', '$' or '#' forces quoting, and so does
          // a name made only of digits; a leading digit alone does not. For example "my table"
          // gives true, "123" gives true and "1abc" gives false.
          if (allDigits && !Char.IsDigit(ch))
            allDigits = false;

          // see http://msdn.microsoft.com/en-us/library/aa902258.aspx
          if (!Char.IsLetterOrDigit(ch) && ch != '_' && ch != '$' && ch != '#')
            return true;
        }

        if (allDigits)
          return true;
      }

      return false;
    }

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="IsQuoted"]/*'/>
    public static bool IsQuoted(string name)
    {
      if (name == null)
        throw new ArgumentNullException("name");

      // "[]" counts as quoted here, while IsBracketed needs more than two characters.
      return name.Length >= 2 &&
       name.StartsWith("[", StringComparison.Ordinal) &&
       name.EndsWith("]", StringComparison.Ordinal);
    }

    #endregion Quoting

    #region UnQuoting

    /// <include file='Docs/SqlUtils.xml' path='docs/method[@name="UnQuote"]/*'/>
    public static string UnQuote(string name)
    {
      if (String.IsNullOrEmpty(name))
        return name;

      // Strips the outer brackets and turns each doubled "]]" back into one, so "[a]]b]" becomes
      // "a]b".
      if (IsQuoted(name))
        return name.Substring(1, name.Length - 2).Replace("]]", "]");
      return name;
    }

    #endregion UnQuoting

    #region Internal methods

    internal static string ProductFeedbackPage
    {
      get { return "http://www.vendor.example/dotconnect/sqlserver/feedback/?pn=dotConnect+for+SQL+Server&pv=2.0.115.0&pe=Professional&pt=no&pp=NET2&s=2"; }
    }

    internal static string QuoteBrackets(string name) 
    {
			// Doubling ']' lets the name contain a closing bracket: "a]b" becomes "[a]]b]", which
			// UnQuote turns back into "a]b".
			string tmp = name.Replace("]", "]]");
			return "[" + tmp + "]";
		}

    /// <summary>
    /// Gets the autoincrement seed and step from a table identity column.
    /// </summary>
    /// <param name="column">The DataColumn wich autoincrement parameters is to be update.</param>
    /// <param name="connection">SqlConnection to a SQL Server database.</param>
    /// <param name="catalogName">Name of the database catalog.</param>
    /// <param name="schemaName">Name of the database schema.</param>
    /// <param name="tableName">Name of a table wich has identity column.</param>
    internal static void ApplyIdentityFromServer(DataColumn column, SqlConnection connection,
      string catalogName, string schemaName, string tableName)
    {
      // Supressing exceptions because in some cases these properties raise an exception
      long step = 1;
      // These defaults are kept when the connection is null, the server check fails, no row
      // matches or the query throws, because any exception is swallowed by the catch below.
      long seed = 0;

      if ((connection != null) && (IsServer2005OrLater(connection.ServerVersion)))
      {
        try
        {
          // Builds catalog.schema.table for OBJECT_ID, leaving out empty parts, so schema "dbo"
          // and table "t" give "dbo.t".
          string fullTableIdName = tableName;
          if (!Utils.IsEmpty(schemaName))
            fullTableIdName = schemaName + "." + fullTableIdName;

          if (!Utils.IsEmpty(catalogName))
            fullTableIdName = catalogName + "." + fullTableIdName;
          // With a catalog, sys.identity_columns is prefixed by it so that database's view is read
          // rather than that of the connection's current database.
          string selectStatementText =
            String.Format(
               @"SELECT   
         name AS column_name,
         seed_value,
         increment_value,
         [last_value]
FROM     {0}sys.identity_columns
WHERE [object_id] = OBJECT_ID(@objectName)",
            String.IsNullOrEmpty(catalogName) ? "" : QuoteIfNeeded(catalogName) + ".");
          using (SqlCommand selectCommand = new SqlCommand(selectStatementText, connection))
          {
            IDbDataParameter objectNameParameter = ((IDbCommand)selectCommand).CreateParameter();
            objectNameParameter.ParameterName = "@objectName";
            objectNameParameter.Value = fullTableIdName;
            ((IDbCommand)selectCommand).Parameters.Add(objectNameParameter);

            // Opens a closed connection and closes it again in finally, so the caller's connection
            // state is restored.
            bool needClose = (selectCommand.Connection.State == System.Data.ConnectionState.Closed);

            if (needClose)
              selectCommand.Connection.Open();
            try
            {
              using (SqlDataReader reader = selectCommand.ExecuteReader())
              {
                if (reader.Read())
                {
                  // Columns are read by position: 2 is increment_value and 3 is last_value, which
                  // is NULL until a value has been generated; seed therefore holds the last issued
                  // value, not seed_value.
                  step = reader.GetInt64(2);
                  seed = (reader.IsDBNull(3) ? 0 :
                    reader.GetInt64(3));
                }
              }
            }
            finally
            {
              if (needClose)
                selectCommand.Connection.Close();
            }
          }
        }
        catch
        {
        }
      }

      // A step below 1 becomes 1 and a negative last value becomes 0.
      step = step < 1 ? 1 : step;
      seed = seed < 1 ? 0 : seed;
      // The column's autoincrement settings are first switched off and set to -1 before the new
      // values are applied.
      column.AutoIncrement = false;
      column.AutoIncrementStep = -1;
      column.AutoIncrementSeed = -1;
      column.AutoIncrement = true;
      column.AutoIncrementStep = step;
      // The next client-side value follows the last server value: last_value 10 with step 1 gives
      // seed 11; with no last value the seed is 1.
      column.AutoIncrementSeed = seed > 0 ? seed + step : 1;
    }

    // Checks for autoincrement, using the version of SQL Server.
    internal static bool IsServer2005OrLater(string serverVersion)
    {
      // Only a major version above 8 counts: "09.00.1399" gives 9 and true, "08.00.2039" gives 8
      // and false, and text without digits gives -1 and false.
      int majorVersion = ParseMajorVersion(serverVersion);
      if (majorVersion == -1)
        return false;
      else if (majorVersion > 8)
        return true;
      else
        return false;
    }

    // Returns the first group of digits found in the version string, or -1.
    internal static int ParseMajorVersion(string version)
    {
      int pos = 0;
      string digits = "";
      bool found = false;

      // The inner loop collects one run of digits; the outer loop steps over other characters
      // until a run is found. For "v10.50" it skips 'v', reads "10" and stops with 10; int.Parse
      // drops a leading zero, so "09" gives 9.
      while (pos < version.Length && !found)
      {
        while (pos < version.Length && Char.IsDigit(version[pos]))
        {
          digits += version[pos].ToString();
          found = true;
          pos++;
        }
        pos++;
      }

      if (found)
        return int.Parse(digits);
      return -1;
    }

    internal static bool IsBracketed(string name)
    {
      if (name != null)
      {
        int len = name.Length;
        // Unlike IsQuoted, "[]" is not treated as bracketed, so RemoveBrackets returns it as is.
        return len > 2 && name[0] == '[' && name[len - 1] == ']';
      }
      return false;
    }

    internal static string RemoveBrackets(string name)
    {
      if (IsBracketed(name))
      {
        int len = name.Length;
        // Only the outer brackets are removed; doubled "]]" inside stay doubled, unlike UnQuote.
        if (len > 2)
          return name.Substring(1, len - 2);
      }
      return name;
    }

    // DataTable Sort and Filter methods:

    internal static DataTable CloneSorted(DataTable dataTable, string sortExpr)
    {
      // Create a DataView using the DataTable.
      DataView dataView = new DataView(dataTable);
      // Set a Sort property.
      dataView.Sort = sortExpr;
      // Create empty / Clone() Table.
      DataTable newTable = dataTable.Clone();
      // Create array for DataRow objects.
      DataRow[] rows = new DataRow[dataView.Count];
      // Fill the array with DataRows from the view.
      for (int i = 0; i < dataView.Count; i++)
      {
        // Rows are taken in view order, so the copy is stored sorted; the schema comes from Clone
        // and no rows are shared with the source.
        rows[i] = dataView[i].Row;
      }
      // Append the DataRows to the new Table.
      CopyRows(newTable, rows);
      return newTable;
    }

    internal static void CopyRows(DataTable newTable, ICollection rows)
    {
      // Append these DataRows to the new Table.
      foreach (DataRow row in rows)
      {
        DataRow newRow = newTable.NewRow();
        // Values are copied through ItemArray into a fresh row, so the target gets new rows and
        // the source rows are left where they are.
        newRow.ItemArray = row.ItemArray;
        newTable.Rows.Add(newRow);
      }
    }

    internal static void FilterRows(ref DataTable dataTable, string filterExpr)
    {
      // A null filter leaves the caller's reference unchanged; otherwise the ref parameter is
      // replaced by a new table holding only the matching rows, and the original table is not
      // modified.
      if (filterExpr != null)
      {
        // Create a DataView using the DataTable.
        DataView filteredView = new DataView(dataTable);
        // Set a DataView RowFilter.
        filteredView.RowFilter = filterExpr;
        // Clone new "empty" DataTable.
        dataTable = dataTable.Clone();
        // Create an array for DataRow objects.
        DataRow[] rows = new DataRow[filteredView.Count];
        // Fill the DataRow objects array with filtered rows.
        for (int i = 0; i < filteredView.Count; i++)
        {
          rows[i] = filteredView[i].Row;
        }
        // Append the DataRows to the new Table.
        CopyRows(dataTable, rows);
      }
    }

    internal static ArrayList GetDataSourceNames()
    {
      object syncRoot = dataSources.SyncRoot;
      System.Threading.Monitor.Enter(syncRoot);
      try
      {
        // The network is enumerated only while the cache is empty, and the new list replaces the
        // cache.
        if (dataSources.Count == 0)
        {
          DataTable dataTable = SqlDataSourceEnumerator.Instance.GetDataSources();

          ArrayList sources = new ArrayList(dataTable.Rows.Count);

          foreach (DataRow row in dataTable.Rows)
          {
            // Column 0 holds the server name; a missing or empty value leaves the name empty, and
            // a non-empty instance is appended after a backslash, as in "srv\inst".
            string server = row[0] as string;
            string dataSourceName = "";

            if (!Utils.IsEmpty(server))
              dataSourceName = server;

            if (row.Table.Columns.Contains("InstanceName"))
            {
              string instance = row["InstanceName"] as string;

              if (!Utils.IsEmpty(instance))
                dataSourceName += @"\" + instance;
            }

            sources.Add(dataSourceName);
          }

          // Sorted with ArrayList's default comparer before being cached.
          sources.Sort();
          dataSources = sources;
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(syncRoot);
      }

      dataSourcesObtained = true;

      return dataSources;
    }

    internal static bool DataSourcesObtained
    {
      get { return dataSourcesObtained; }
    }

    internal static Hashtable NewCaseInsensitiveHashtable()
    {
      return Utils.CreateHashtable(true);
    }

    /// <summary>
    /// Creates sorted list with case-insensitive comparator.
    /// </summary>
    /// <returns>A SortedList object.</returns>
    internal static SortedList NewInvariantSortedList()
    {
      // Keys are compared ignoring case under invariant culture rules.
      return new SortedList(StringComparer.InvariantCultureIgnoreCase);
    }

    internal static void RequireArgument(bool condition, string message)
    {
      if (!condition)
        throw new ArgumentException(ResourceMessages.GetString(message));
    }

    internal static string[] SplitMultipartName(string name)
    {
      int PART_COUNT_MAX = 3;

      Utils.CheckArgumentNull(name, "name");

      ArrayList parts = new ArrayList(PART_COUNT_MAX);

      int pos = 0;
      int tokenStart = 0;
      int tokenLen = 0;
      int brackets = 0;

      // Splits on dots outside square brackets and keeps the brackets in the parts:
      // "[my.db].dbo.t" gives "[my.db]", "dbo" and "t". Adjacent dots give an empty part, and a
      // leading dot gives an empty first part.
      for (pos = 0; pos < name.Length; pos++)
      {
        switch (name[pos])
        {
        case '[':
          brackets++;
          break;
        case ']':
          brackets--;
          break;
        case '.':
          if (brackets == 0)
          {
            if (tokenLen < PART_COUNT_MAX)
            {
              parts.Add(name.Substring(tokenStart, pos - tokenStart));
              tokenStart = pos + 1;
            }
            else
              throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartNameToManyParts"));
          }
          break;
        }
      }

      // After the loop pos equals the length, so the text after the last separator is added only
      // when non-empty: "a.b." gives "a" and "b", and an empty name gives an empty array.
      if (tokenStart != pos)
      {
        parts.Add(name.Substring(tokenStart, pos - tokenStart));
      }

      return (string[])parts.ToArray(typeof(string));
    }

    internal static int CountInputParameters(DbParameterCollection parameters)
    {
      int count = 0;
      foreach (IDataParameter parameter in parameters)
      {
        // Only Input direction counts; InputOutput and Output parameters are excluded.
        if (parameter.Direction == ParameterDirection.Input)
          count++;
      }
      return count;
    }

    internal static object ExecuteScalarQuery(IDbConnection connection, string commandText)
    {
      // Opens the connection only if it is closed and closes it in finally only in that case, so
      // an already-open connection stays open.
      bool needClose = (connection.State == ConnectionState.Closed);
      if (needClose)
        connection.Open();

      try
      {
        IDbCommand command = connection.CreateCommand();
        command.CommandText = commandText;
        return command.ExecuteScalar();
      }
      finally
      {
        if (needClose)
          connection.Close();
      }
    }

    internal static object[] ReadFirstRow(IDbConnection connection, string commandText)
    {
      bool needClose = (connection.State == ConnectionState.Closed);
      if (needClose)
        connection.Open();

      try
      {
        IDbCommand command = connection.CreateCommand();
        command.CommandText = commandText;
        using (IDataReader reader = command.ExecuteReader())
        {
          // Only the first row is read; with no rows an empty array is returned rather than null.
          if (reader.Read())
          {
            object[] result = new object[reader.FieldCount];
            reader.GetValues(result);
            return result;
          }
          else
            return new object[0];
        }
      }
      finally
      {
        if (needClose)
          connection.Close();
      }
    }

    internal static int CompareNames(string a, string b, bool caseInsensitive)
    {
      // Both branches compare ordinally, so culture settings never change name order.
      if (caseInsensitive)
        return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
      else
        return string.Compare(a, b, StringComparison.Ordinal);
    }

    internal static string ProviderSpecificDataTypeColumnName
    {
      get { return SchemaTableOptionalColumn.ProviderSpecificDataType; }
    }

    internal static string ToParameterName(string name)
    {
      return "@" + name;
    }

    internal static bool TryStripAffixes(string open, string close, string str, out string result)
    {
      int openLen, closeLen;
      if (open == null)
        openLen = 0;
      else
        openLen = open.Length;

      if (close == null)
        closeLen = 0;
      else
        closeLen = close.Length;

      // With neither delimiter the string is returned unchanged and counted as a success, even
      // when it is null.
      if (openLen + closeLen == 0)
      {
        result = str;
        return true;
      }

      if (str == null)
      {
        result = str;
        return false;
      }

      int strLen = str.Length;
      // A null string, one shorter than both delimiters together, or one lacking either delimiter
      // fails and comes back unchanged in result.
      if (strLen < openLen + closeLen)
      {
        result = str;
        return false;
      }

      if (openLen > 0 && !str.StartsWith(open, StringComparison.Ordinal))
      {
        result = str;
        return false;
      }

      if (closeLen > 0)
      {
        if (!str.EndsWith(close, StringComparison.Ordinal))
        {
          result = str;
          return false;
        }
        // Removes the delimiters and undoubles the closing one: "[", "]" and "[a]]b]" give "a]b".
        // With no closing delimiter only the prefix is removed, so "@" and "@p" give "p".
        result = str.Substring(openLen, strLen - (openLen + closeLen)).Replace(close + close, close);
      }
      else 
        result = str.Substring(openLen, strLen - openLen);

      return true;
    }

    // Constructs a quoted string.
    internal static string ComposeQuotedName(string open, string close, string str)
    {
      StringBuilder builder = new StringBuilder();

      // Append the left quote, a single string or the string between left and right quote will follow.
      if (!Utils.IsEmpty(open)) 
        builder.Append(open);

      // Append the given string and replace any right quote character with two occurances of a right quote.
      // Append the right quote
      if (!Utils.IsEmpty(close)) 
      {
        // Inverse of TryStripAffixes: doubling the closing delimiter stops it from ending the name
        // early, so "[", "]" and "a]b" give "[a]]b]"; with no closing delimiter the string is
        // appended unescaped.
        builder.Append(str.Replace(close, close + close));
        builder.Append(close);
      }
      else 
        builder.Append(str);

      return builder.ToString();
    }

    internal static ParameterDirection ToParameterDirection(short value)
    {
      // Codes 2, 3 and 4 map to InputOutput, Output and ReturnValue; any other code gives Input.
      switch (value)
      {
        case 2: 
          return ParameterDirection.InputOutput;
        case 3: 
          return ParameterDirection.Output;
        case 4: 
          return ParameterDirection.ReturnValue;
        default: 
          return ParameterDirection.Input;
      }
    }

    static internal void AppendBracketed(StringBuilder builder, string value)
    {
      // A null or empty value appends nothing.
      if (value != null && 0 < value.Length)
      {
        if ('[' == value[0])
        {
          int rightquotecount = 0;
          foreach (char c in value)
          {
            if (']' == c)
            {
              rightquotecount++;
            }
          }
          // A value starting with '[' and holding an odd number of ']' is taken as already
          // bracketed and appended as is: "[a]" passes through, while "[a]]" has two and is
          // wrapped into "[[a]]]]]".
          if (1 == rightquotecount % 2)
          {
            builder.Append(value);
            return;
          }
        }

        builder.Append("[");
        builder.Append(value.Replace("]", "]]"));
        builder.Append("]");
      }
		}
    
    internal static string StripSizeSuffix(string qualifiedName, out object serverPart)
    {
      serverPart = null;

      string result = qualifiedName;

      // Null or empty input is returned unchanged with serverPart null.
      if (String.IsNullOrEmpty(result)) return result;

      // A trailing ";n" is split off only when the text ends with a digit and the part after the
      // last ';' parses as an Int32: "[srv];1" gives serverPart 1 and "srv". Otherwise the whole
      // text is kept and serverPart stays null.
      if (Char.IsDigit(result[result.Length - 1]))
      {
        int pos = result.LastIndexOf(';');
        if (pos != -1)
        {
          string instance = result.Substring(pos + 1);
          Int32 server = 0;
          if (Int32.TryParse(instance, out server))
          {
            serverPart = server;
            result = result.Substring(0, pos);
          }
        }
      }

      return UnbracketAndUnescape(result);
    }

    internal static string UnbracketAndUnescape(string serverName)
    {
      if (serverName != null && 2 <= serverName.Length)
      {
        // Both brackets are required: "[]" becomes an empty string and "[a]]b]" becomes "a]b".
        if ('[' == serverName[0] && ']' == serverName[serverName.Length - 1])
        {
          serverName = serverName.Substring(1, serverName.Length - 2);
          serverName = serverName.Replace("]]", "]");
        }
      }
      return serverName;
    }

    internal static bool ParseBooleanValue(object o)
    {
      // Non-string values go through IConvertible with the invariant culture; a value that is not
      // IConvertible throws InvalidCastException.
      string val = o as string;
      if (val == null)
      {
        try
        {
          return ((IConvertible)o).ToBoolean(System.Globalization.CultureInfo.InvariantCulture);
        }
        catch(InvalidCastException e)
        {
            throw e;
        }
      }
      else if (StringComparer.OrdinalIgnoreCase.Equals(val, "sspi") ||
                StringComparer.OrdinalIgnoreCase.Equals(val, "true") ||
                StringComparer.OrdinalIgnoreCase.Equals(val, "yes"))
        return true;
      else if (StringComparer.OrdinalIgnoreCase.Equals(val, "false") ||
             StringComparer.OrdinalIgnoreCase.Equals(val, "no"))
        return false;
      else
      {
        // "sspi", "true" and "yes" mean true, and "false" and "no" mean false, matched ignoring
        // case, first as given and then trimmed, so " Yes " is true. Any other text is passed,
        // untrimmed, to bool.Parse.
        string s = val.Trim();
        if (StringComparer.OrdinalIgnoreCase.Equals(s, "sspi") ||
                  StringComparer.OrdinalIgnoreCase.Equals(s, "true") ||
                  StringComparer.OrdinalIgnoreCase.Equals(s, "yes"))
          return true;

        else if (StringComparer.OrdinalIgnoreCase.Equals(s, "false") ||
                  StringComparer.OrdinalIgnoreCase.Equals(s, "no"))
          return false;

        else
          return bool.Parse(val);
      }
    }

    internal static DataColumn CloneColumn(DataColumn source)
    {
      // Copies the listed schema settings into a new column that belongs to no table.
      DataColumn result = new DataColumn();
      result.AllowDBNull = source.AllowDBNull;
      result.AutoIncrement = source.AutoIncrement;
      result.AutoIncrementSeed = source.AutoIncrementSeed;
      result.AutoIncrementStep = source.AutoIncrementStep;
      result.Caption = source.Caption;
      result.ColumnMapping = source.ColumnMapping;
      result.ColumnName = source.ColumnName;
      result.DataType = source.DataType;
      result.DateTimeMode = source.DateTimeMode;
      result.DefaultValue = source.DefaultValue;
      result.Expression = source.Expression;
      result.MaxLength = source.MaxLength;
      result.Namespace = source.Namespace;
      result.Prefix = source.Prefix;
      result.ReadOnly = source.ReadOnly;
      result.Unique = source.Unique;
      return result;
    }
    #endregion Internal Methods
  }
}
