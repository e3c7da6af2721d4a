using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  /// <summary>
  /// A function whose lookups need the catalog tables; Init runs once they are filled.
  /// </summary>
  internal interface IInitializableFunction
  {
    void Init(IDbConnection connection);
  }

  /// <summary>
  /// Ids of the catalog base tables, answered before sysschobjs is read, and the fixed schema ids.
  /// </summary>
  internal static class SystemObjects
  {
    public static readonly Dictionary<string, int> BaseTableIds =
      new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
      {
        { "sysrscols", 3 }, { "sysrowsetcolumns", 4 }, { "sysrowsets", 5 }, { "sysallocunits", 7 },
        { "syshobtcolumns", 13 }, { "sysschobjs", 34 }, { "syscolpars", 41 }
      };

    public static readonly Dictionary<string, int> SchemaIds =
      new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
      {
        { "dbo", 1 }, { "guest", 2 }, { "INFORMATION_SCHEMA", 3 }, { "sys", 4 }
      };

    public static SqlBackupSet GetBackupSet(IDbConnection connection)
    {
      BackupMetadataConnection metadataConnection = connection as BackupMetadataConnection;
      return metadataConnection == null ? null : metadataConnection.SqlBackupConnection.BackupSet;
    }

    /// <summary>
    /// Runs a lookup; before the table it reads exists the answer is null.
    /// </summary>
    public static object ExecuteScalar(SQLiteCommand command)
    {
      try
      {
        object result = command.ExecuteScalar();
        return result == DBNull.Value ? null : result;
      }
      catch (System.Data.Common.DbException)
      {
        return null;
      }
    }
  }

  /// <summary>
  /// OBJECT_ID(name [, type]): catalog base tables by their fixed ids, other objects from
  /// sysschobjs; the schema defaults to dbo.
  /// </summary>
  internal class Object_IdFunction : SQLiteScalarFunction
  {
    private SQLiteCommand idCmd;
    private SQLiteCommand schemaCmd;

    public Object_IdFunction(int argumentCount) : base("object_id", argumentCount) { }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      string fullName = args[0] as string;
      if (string.IsNullOrEmpty(fullName))
        return null;
      string type = args.Length > 1 ? args[1] as string : null;
      string[] names = SqlBackupConnection.NameConverter.SplitName(fullName);
      if (names.Length == 0)
        return null;
      string name = names[names.Length - 1];
      string schema = names.Length > 1 ? names[names.Length - 2] : "dbo";

      int id;
      if (string.Equals(schema, "sys", StringComparison.OrdinalIgnoreCase) && SystemObjects.BaseTableIds.TryGetValue(name, out id))
        return (long)id;

      object schemaId = GetSchemaId(schema, connection);
      if (schemaId == null)
        return null;
      if (idCmd == null)
      {
        idCmd = connection.CreateCommand();
        idCmd.CommandText = @"SELECT id FROM sys.sysschobjs WHERE name = @name COLLATE NOCASE AND nsid = @nsid
          AND (@type IS NULL OR rtrim(type) = @type COLLATE NOCASE)";
        idCmd.Parameters.Add("name", DbType.String);
        idCmd.Parameters.Add("nsid", DbType.Int32);
        idCmd.Parameters.Add("type", DbType.String);
      }
      idCmd.Parameters[0].Value = name;
      idCmd.Parameters[1].Value = schemaId;
      idCmd.Parameters[2].Value = type == null ? null : type.Trim();
      return SystemObjects.ExecuteScalar(idCmd);
    }

    private object GetSchemaId(string schema, SQLiteConnection connection)
    {
      int id;
      if (SystemObjects.SchemaIds.TryGetValue(schema, out id))
        return id;
      if (schemaCmd == null)
      {
        schemaCmd = connection.CreateCommand();
        schemaCmd.CommandText = "SELECT id FROM sys.sysclsobjs WHERE class = 50 AND name = @name COLLATE NOCASE";
        schemaCmd.Parameters.Add("name", DbType.String);
      }
      schemaCmd.Parameters[0].Value = schema;
      return SystemObjects.ExecuteScalar(schemaCmd);
    }

    protected override void Dispose(bool disposing)
    {
      if (idCmd != null)
        idCmd.Dispose();
      if (schemaCmd != null)
        schemaCmd.Dispose();
      idCmd = null;
      schemaCmd = null;
      base.Dispose(disposing);
    }
  }

  internal class Object_NameFunction : SQLiteScalarFunction<long?, string>
  {
    private SQLiteCommand cmd;

    public Object_NameFunction() : base("object_name") { }

    protected override string Execute(long? arg1, SQLiteConnection connection)
    {
      if (!arg1.HasValue)
        return null;
      foreach (KeyValuePair<string, int> pair in SystemObjects.BaseTableIds)
        if (pair.Value == arg1.Value)
          return pair.Key;
      if (cmd == null)
      {
        cmd = connection.CreateCommand();
        cmd.CommandText = "SELECT name FROM sys.sysschobjs WHERE id = @id";
        cmd.Parameters.Add("id", DbType.Int32);
      }
      cmd.Parameters[0].Value = arg1.Value;
      return SystemObjects.ExecuteScalar(cmd) as string;
    }

    protected override void Dispose(bool disposing)
    {
      if (cmd != null)
        cmd.Dispose();
      cmd = null;
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// OBJECTPROPERTY(id, property) for the properties that follow from the object's type.
  /// </summary>
  internal class ObjectPropertyFunction : SQLiteScalarFunction<long?, string, object>
  {
    private SQLiteCommand cmd;

    public ObjectPropertyFunction() : this("ObjectProperty") { }

    protected ObjectPropertyFunction(string name) : base(name) { }

    protected override object Execute(long? arg1, string arg2, SQLiteConnection connection)
    {
      if (!arg1.HasValue || arg2 == null)
        return null;
      if (cmd == null)
      {
        cmd = connection.CreateCommand();
        cmd.CommandText = "SELECT rtrim(type), nsid FROM sys.sysschobjs WHERE id = @id";
        cmd.Parameters.Add("id", DbType.Int32);
      }
      cmd.Parameters[0].Value = arg1.Value;
      string type;
      long schemaId;
      try
      {
        using (SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
        {
          if (!reader.Read())
            return null;
          type = reader.GetString(0);
          schemaId = reader.GetInt64(1);
        }
      }
      catch (System.Data.Common.DbException)
      {
        return null;
      }
      return GetProperty(type, schemaId, arg2);
    }

    protected virtual object GetProperty(string type, long schemaId, string property)
    {
      switch (property.ToLowerInvariant())
      {
        case "ownerid":
        case "schemaid":
          return schemaId;
        case "isusertable":
          return IsType(type, "U");
        case "issystemtable":
          return IsType(type, "S");
        case "istable":
          return IsType(type, "U", "S", "IT");
        case "isview":
          return IsType(type, "V");
        case "isprocedure":
          return IsType(type, "P", "PC", "RF", "X");
        case "isscalarfunction":
          return IsType(type, "FN", "FS");
        case "istablefunction":
          return IsType(type, "TF", "IF", "FT");
        case "isinlinefunction":
          return IsType(type, "IF");
        case "istrigger":
          return IsType(type, "TR", "TA");
        case "isconstraint":
          return IsType(type, "C", "D", "F", "PK", "UQ");
        case "isprimarykey":
          return IsType(type, "PK");
        case "isforeignkey":
          return IsType(type, "F");
        case "isdefaultcnst":
          return IsType(type, "D");
        case "ischeckcnst":
          return IsType(type, "C");
        case "isuniquecnst":
          return IsType(type, "UQ");
        case "isrule":
          return IsType(type, "R");
        case "isqueue":
          return IsType(type, "SQ");
        default:
          return null;
      }
    }

    private static long IsType(string type, params string[] types)
    {
      return Array.IndexOf(types, type) >= 0 ? 1L : 0L;
    }

    protected override void Dispose(bool disposing)
    {
      if (cmd != null)
        cmd.Dispose();
      cmd = null;
      base.Dispose(disposing);
    }
  }

  internal class ObjectPropertyExFunction : ObjectPropertyFunction
  {
    public ObjectPropertyExFunction() : base("ObjectPropertyEx") { }

    protected override object GetProperty(string type, long schemaId, string property)
    {
      if (string.Equals(property, "BaseType", StringComparison.OrdinalIgnoreCase))
        return type;
      return base.GetProperty(type, schemaId, property);
    }
  }

  /// <summary>
  /// A property of one catalog row read from a view column; the column comes from a fixed list.
  /// </summary>
  internal abstract class ViewPropertyFunction : SQLiteScalarFunction<object, string, object>
  {
    private readonly string view;
    private readonly string keyColumn;
    private readonly Dictionary<string, string> columns;
    private readonly Dictionary<string, SQLiteCommand> commands = new Dictionary<string, SQLiteCommand>();

    protected ViewPropertyFunction(string name, string view, string keyColumn, Dictionary<string, string> columns)
      : base(name)
    {
      this.view = view;
      this.keyColumn = keyColumn;
      this.columns = columns;
    }

    protected override object Execute(object arg1, string arg2, SQLiteConnection connection)
    {
      string column;
      if (arg1 == null || arg2 == null || !columns.TryGetValue(arg2, out column))
        return null;
      SQLiteCommand cmd;
      if (!commands.TryGetValue(column, out cmd))
      {
        cmd = connection.CreateCommand();
        cmd.CommandText = string.Format("SELECT {0} FROM sys.{1} WHERE {2} = @key", column, view, keyColumn);
        cmd.Parameters.Add("key", DbType.Object);
        commands.Add(column, cmd);
      }
      cmd.Parameters[0].Value = arg1;
      return SystemObjects.ExecuteScalar(cmd);
    }

    protected override void Dispose(bool disposing)
    {
      foreach (SQLiteCommand cmd in commands.Values)
        cmd.Dispose();
      commands.Clear();
      base.Dispose(disposing);
    }
  }

  internal class CertPropertyFunction : ViewPropertyFunction
  {
    public CertPropertyFunction()
      : base("CertProperty", "certificates", "certificate_id",
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
          { "Expiry_Date", "expiry_date" }, { "Start_Date", "start_date" }, { "Issuer_Name", "issuer_name" },
          { "Cert_Serial_Number", "cert_serial_number" }, { "Subject", "subject" }, { "SID", "sid" },
          { "String_SID", "string_sid" }
        })
    {
    }
  }

  internal class AsymKeyPropertyFunction : ViewPropertyFunction
  {
    public AsymKeyPropertyFunction()
      : base("AsymKeyProperty", "asymmetric_keys", "asymmetric_key_id",
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
          { "algorithm_desc", "algorithm_desc" }, { "string_sid", "string_sid" }, { "sid", "sid" }
        })
    {
    }
  }

  /// <summary>
  /// DATABASEPROPERTYEX(name, property) from the databases row of the backup.
  /// </summary>
  internal class DatabasePropertyExFunction : ViewPropertyFunction
  {
    public DatabasePropertyExFunction()
      : base("DatabasePropertyEx", "databases", "name",
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
          { "Collation", "collation_name" }, { "Recovery", "recovery_model_desc" }, { "Status", "state_desc" },
          { "UserAccess", "user_access_desc" },
          { "Updateability", "CASE WHEN is_read_only THEN 'READ_ONLY' ELSE 'READ_WRITE' END" },
          { "IsAutoClose", "is_auto_close_on" }, { "IsAutoShrink", "is_auto_shrink_on" },
          { "IsAutoCreateStatistics", "is_auto_create_stats_on" }, { "IsAutoUpdateStatistics", "is_auto_update_stats_on" },
          { "IsAnsiNullDefault", "is_ansi_null_default_on" }, { "IsAnsiNullsEnabled", "is_ansi_nulls_on" },
          { "IsAnsiPaddingEnabled", "is_ansi_padding_on" }, { "IsAnsiWarningsEnabled", "is_ansi_warnings_on" },
          { "IsArithmeticAbortEnabled", "is_arithabort_on" }, { "IsNullConcat", "is_concat_null_yields_null_on" },
          { "IsNumericRoundAbortEnabled", "is_numeric_roundabort_on" }, { "IsQuotedIdentifiersEnabled", "is_quoted_identifier_on" },
          { "IsRecursiveTriggersEnabled", "is_recursive_triggers_on" }, { "IsCloseCursorsOnCommitEnabled", "is_cursor_close_on_commit_on" },
          { "IsLocalCursorsDefault", "is_local_cursor_default" }, { "IsFulltextEnabled", "is_fulltext_enabled" },
          { "IsInStandBy", "is_in_standby" }, { "IsPublished", "is_published" }, { "IsSubscribed", "is_subscribed" },
          { "IsMergePublished", "is_merge_published" }, { "IsSyncWithBackup", "is_sync_with_backup" }
        })
    {
    }
  }

  /// <summary>
  /// SERVERPROPERTY(property) for the server the backup was taken on.
  /// </summary>
  internal class ServerPropertyFunction : SQLiteScalarFunction<string, object>
  {
    public ServerPropertyFunction() : base("ServerProperty") { }

    protected override object Execute(string arg1, SQLiteConnection connection)
    {
      SqlBackupSet backupSet = SystemObjects.GetBackupSet(connection);
      if (backupSet == null || arg1 == null)
        return null;
      switch (arg1.ToLowerInvariant())
      {
        case "productversion":
          return backupSet.ServerVersionString;
        case "servername":
        case "machinename":
          return backupSet.ServerName;
        case "collation":
          return CollationHelper.CollationNameFromId(backupSet.Collation);
        case "collationid":
          return (long)backupSet.Collation;
        default:
          return null;
      }
    }
  }

  /// <summary>
  /// DB_NAME() and DB_NAME(id): the backup holds one database, listed with id 7.
  /// </summary>
  internal class Db_NameFunction : SQLiteScalarFunction
  {
    public Db_NameFunction(int argumentCount) : base("Db_Name", argumentCount) { }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      if (args.Length > 0 && !(args[0] is long && (long)args[0] == 7L))
        return null;
      return GetName(connection);
    }

    public static string GetName(IDbConnection connection)
    {
      SqlBackupSet backupSet = SystemObjects.GetBackupSet(connection);
      return backupSet == null ? null : backupSet.DatabaseName;
    }
  }

  internal class ServerNameFunction : SQLiteScalarFunction<string>
  {
    public ServerNameFunction() : base("ServerName") { }

    protected override string Execute(SQLiteConnection connection)
    {
      return GetName(connection);
    }

    public static string GetName(IDbConnection connection)
    {
      SqlBackupSet backupSet = SystemObjects.GetBackupSet(connection);
      return backupSet == null ? null : backupSet.ServerName;
    }
  }
}
