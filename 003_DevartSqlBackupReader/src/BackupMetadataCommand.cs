/*
 * Rewrites SQL Server style query text into a form the underlying SQLite engine can run, and
 * applies the rewrite whenever CommandText is assigned. PreprocessSql works in a fixed order: it
 * drops a leading USE line, strips N prefixes from literals, removes or renames a few T-SQL
 * tokens, then flattens SQL_VARIANT_PROPERTY calls.
 */
using System.Text;
using System.Text.RegularExpressions;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  public class BackupMetadataCommand : SQLiteCommand
  {
    public BackupMetadataCommand()
      : this((string)null, (SQLiteConnection)null)
    {
    }

    public BackupMetadataCommand(string commandText)
      : this(commandText, (SQLiteConnection)null, (SQLiteTransaction)null)
    {
    }

    public BackupMetadataCommand(string commandText, SQLiteConnection connection)
      : this(commandText, connection, (SQLiteTransaction)null)
    {
    }

    public BackupMetadataCommand(SQLiteConnection connection)
      : this((string)null, connection, (SQLiteTransaction)null)
    {
    }

    public BackupMetadataCommand(string commandText, SQLiteConnection connection, SQLiteTransaction transaction)
      : base(commandText, connection, transaction)
    {
    }

    /// <summary>
    /// Only the setter rewrites, so reading CommandText and assigning it back runs PreprocessSql
    /// again on its own output.
    /// </summary>
    public override string CommandText
    {
      get
      {
        return base.CommandText;
      }
      set
      {
        base.CommandText = PreprocessSql(value);
      }
    }

    public bool GetIsPrepared()
    {
      return IsPrepared;
    }

    public void ResetIsPrepared()
    {
      Unprepare();
    }

    /// <summary>
    /// Captures the alias before ".value" and the quoted property name. Exactly one space must
    /// follow the comma, or the call is left unchanged.
    /// </summary>
    static private Regex sqlVariantPropRegex = new Regex(@"SQL_VARIANT_PROPERTY\(([a-z,A-Z][a-z,A-Z,0-9]*)\.value\, \'([^\']+)\'\)");

    public static string PreprocessSql(string sql)
    {
      if (string.IsNullOrEmpty(sql))
      {
        return sql;
      }

      StringBuilder s = new StringBuilder(sql);

      // Native Client specific. Erase "USE dbname\r\n"
      int i = 0;
      for (; i < sql.Length; i++)
      {
        if (!char.IsWhiteSpace(s[i]))
        {
          break;
        }
      }
      // The check starts at the first non-whitespace character. Everything through the first CRLF
      // after USE is removed, so "USE db\r\nSELECT 1" becomes "SELECT 1". With no CRLF, IndexOf
      // returns -1 and nothing is removed.
      if (i < sql.Length && (sql[i] == 'U' || sql[i] == 'u'))
      {
        if ((sql.Length - i) > 3 && sql.IndexOf("USE", i, 3, System.StringComparison.OrdinalIgnoreCase) == i)
        {
          i = sql.IndexOf("\r\n", i + 3);
          if (i > 0)
          {
            s.Remove(0, i + 2);
          }
        }
      }

      // Remove N prefix of unicode string literals
      bool insideStringLiteral = false;
      i = 0;
      while (i < s.Length)
      {
        // Every quote flips the state, so a doubled quote inside a literal flips it twice and the
        // scan stays inside. Outside a literal, N'abc' becomes 'abc'.
        if (s[i] == '\'')
        {
          insideStringLiteral = !insideStringLiteral;
        }

        if (!insideStringLiteral)
        {
          if (s[i] == 'N' || s[i] == 'n')
          {
            if (i < (s.Length - 1) && s[i + 1] == '\'')
            {
              s.Remove(i, 1);
              continue;
            }
          }
        }

        i++;
      }

      //SQLServer T-SQL specific fixes

      //Replace "with" in sql (Native Client ADO.Net specific)
      //Replace "(nolock)" in "select * from [SalesOrderDetail] (nolock)"
      //Replace sys. in sys.xml_schema_component_placements
      //Replace [sys]. in [sys].xml_schema_component_placements
      //Replace isnull to ifnull
      s.Replace(" WITH", "");
      s.Replace("(NOLOCK)", "");
      s.Replace("sys.", "");
      s.Replace("[sys].", "");
      s.Replace("isnull(", "ifnull(");

      // Replace SQL_VARIANT_PROPERTY(alias.value, 'Precision')
      // with alias.Precision
      return sqlVariantPropRegex.Replace(s.ToString(), "$1.$2");
    }
  }
}
