/*
 * Implements a set of SQL Server built-in functions as SQLite scalar functions, plus one
 * collation, each registered under its SQL Server name. Most work from the backup metadata tables
 * or from fixed values. Some only approximate the SQL Server behaviour: `DATEDIFF` compares
 * strings and `STATS_DATE` always yields null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Security.Principal;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  internal class UserNameFunction : SQLiteScalarFunction<long?, string>
  {
    public UserNameFunction()
      : base("USER_NAME")
    {
    }

    /// <summary>
    /// A null id gives null. The lookup command is created on the first call and reused afterwards.
    /// </summary>
    protected override string Execute(long? arg1, SQLiteConnection connection)
    {
      if (arg1 == null)
        return null;
      SQLiteCommand command = GetCommand(connection);
      command.Parameters[0].Value = arg1;
      return command.ExecuteScalar() as string;
    }

    private SQLiteCommand cmd;
    private SQLiteCommand GetCommand(IDbConnection connection)
    {
      if (cmd == null)
      {
        cmd = connection.CreateCommand() as SQLiteCommand;
        cmd.CommandText = @" SELECT name FROM sys.sysowners where id = @id";
        cmd.Parameters.Add("id", DbType.Int32);
      }
      return cmd;
    }
  }

  internal class SUser_SNameFunction : SQLiteScalarFunction<byte[], string>
  {
    public SUser_SNameFunction()
      : base("SUSER_SNAME")
    {
    }

    /// <summary>
    /// The bytes are read as a Windows SID starting at offset 0. SIDs that are not account SIDs
    /// give null. Any exception, from malformed or null bytes or from a failed account translation,
    /// is swallowed and also gives null.
    /// </summary>
    protected override string Execute(byte[] arg1, SQLiteConnection connection)
    {
      try
      {
        SecurityIdentifier identifier = new SecurityIdentifier(arg1, 0);

        if (identifier.IsAccountSid())
          return identifier.Translate(typeof(NTAccount)).ToString();
      }
      catch
      { }
      return null;
    }
  }

  internal class DateDiffFunction : SQLiteScalarFunction<string, string, string, long?>
  {
    public DateDiffFunction()
      : base("DATEDIFF")
    {
    }

    /// <summary>
    /// The first argument (the date part) is ignored. Returns the culture-sensitive string
    /// comparison of the two values, so "2020-01-01" against "2021-01-01" gives a negative number.
    /// A null or empty value gives null.
    /// </summary>
    protected override long? Execute(string arg1, string arg2, string arg3, SQLiteConnection connection)
    {
      if (string.IsNullOrEmpty(arg2) || string.IsNullOrEmpty(arg3))
        return null;
      return arg2.CompareTo(arg3);
    }
  }

  internal class GetUtcDateFunction : SQLiteScalarFunction<DateTime>
  {
    public GetUtcDateFunction()
      : base("GETUTCDATE")
    {
    }

    protected override DateTime Execute(SQLiteConnection connection)
    {
      return DateTime.UtcNow;
    }
  }

  internal class DatabaseDefaultCollationFunction : SQLiteCollationFunction
  {
    public DatabaseDefaultCollationFunction()
      : base("database_default")
    {
    }

    /// <summary>
    /// Uses culture-sensitive, case-sensitive `string.Compare`.
    /// </summary>
    protected override int Compare(string param1, string param2, SQLiteConnection connection)
    {
      return string.Compare(param1, param2);
    }
  }

  internal class SessionPropertyFunction : SQLiteScalarFunction<string, long?>
  {
    public SessionPropertyFunction()
      : base("SESSIONPROPERTY")
    {
    }

    /// <summary>
    /// The option name is upper-cased and mapped to a column of the databases table; an unknown or
    /// null name gives null. Only the fixed column names from the switch are put into the SQL text.
    /// </summary>
    protected override long? Execute(string arg1, SQLiteConnection connection)
    {
      string prop;
      switch (arg1?.ToUpper())
      {
        case "ANSI_NULLS":
          prop = "is_ansi_nulls_on";
          break;
        case "ANSI_PADDING":
          prop = "is_ansi_padding_on";
          break;
        case "ANSI_WARNINGS":
          prop = "is_ansi_warnings_on";
          break;
        case "ARITHABORT":
          prop = "is_arithabort_on";
          break;
        case "CONCAT_NULL_YIELDS_NULL":
          prop = "is_concat_null_yields_null_on";
          break;
        case "NUMERIC_ROUNDABORT":
          prop = "is_numeric_roundabort_on";
          break;
        case "QUOTED_IDENTIFIER":
          prop = "is_quoted_identifier_on";
          break;
        default:
          return null;
      }

      using (SQLiteCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText = $"SELECT {prop} FROM databases";
        var val = cmd.ExecuteScalar();

        // Only a short column value is returned; any other type or null gives null.
        if (val is short s)
          return s;

        return null;
      }
    }
  }

  internal class StatsDateFunction : SQLiteScalarFunction<long, long, DateTime?>
  {
    public StatsDateFunction()
      : base("STATS_DATE")
    {
    }

    /// <summary>
    /// Always returns null, whatever the arguments.
    /// </summary>
    protected override DateTime? Execute(long arg1, long arg2, SQLiteConnection connection)
    {
      return null;
    }
  }
}
