/*
 * Implements the SQLite scalar function "Entity_Id", which resolves an entity name (plus a schema,
 * except for partition functions) to its numeric id in the backup's metadata tables. The type code
 * picks which catalog is queried. Each query command is created on first use, reused on later
 * calls and disposed with the function. `Init` must run before `Execute`, because `Execute`
 * filters requests by the database and server names that `Init` stores.
 */
using System;
using System.Data;
using System.Data.Common;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  internal class Entity_IdFunction: SQLiteScalarFunction<string, string, string, string, long, long, long, long?>, IInitializableFunction
  {
    private string dbName;
    private string serverName;

    public Entity_IdFunction()
      : base("Entity_Id")
    {
    }

    /// <summary>
    /// Returns null when `minor_id` is 1, when a database or server name is given that differs from
    /// the `Init` values (case-sensitive), or when the type is not 1, 6, 10 or 21. For example,
    /// type 6 looks up `user_type_id` in sys.types by name and schema.
    /// </summary>
    protected override long? Execute(string server, string dbName, string schema, string name, long type, long minor_id, long class_type, SQLiteConnection connection)
    {
      if (minor_id == 1)
        return null;

      string db = dbName;
      // A null or empty database name (and below, server name) passes the filter.
      if (!string.IsNullOrEmpty(db) && !string.Equals(db, this.dbName))
        return null;

      string srv = server;
      if (!string.IsNullOrEmpty(srv) && !string.Equals(srv, this.serverName))
        return null;

      string indepName = name;
      string indepSchema = schema;
      int entity_type = (int)type;

      SQLiteCommand objCommand = null;
      switch (entity_type)
      {
        case 1:
          objCommand = GetObjectsCmd(connection);
          break;
        case 6:
          objCommand = GetTypesCmd(connection);
          break;
        case 10:
          objCommand = GetXmlCmd(connection);
          break;
        case 21:
          objCommand = GetProcCmd(connection);
          break;
      }
      if (objCommand != null)
      {
        // Parameters are bound by position: the name is always first, and the schema is second
        // where the command has one.
        objCommand.Parameters[0].Value = indepName;
        if (objCommand.Parameters.Count > 1)
          objCommand.Parameters[1].Value = indepSchema;

        object res = objCommand.ExecuteScalar();
        // `ExecuteScalar` returns a boxed object, and a boxed int cannot be unboxed straight to
        // `long?`, so it is unboxed as int first. Null (no row) and long values pass through the
        // cast.
        if (res is int)
          return (int)res;

        return (long?)res;
      }
      else
        return null;
    }

    /// <summary>
    /// Fields are nulled after disposal, so a repeated call does not dispose the same commands
    /// again.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (this.objectsCmd != null)
        this.objectsCmd.Dispose();
      if (this.typesCmd != null)
        this.typesCmd.Dispose();
      if (this.xmlCmd != null)
        this.xmlCmd.Dispose();
      if (this.procCmd != null)
        this.procCmd.Dispose();
      this.objectsCmd = null;
      this.typesCmd = null;
      this.xmlCmd = null;
      this.procCmd = null;
      base.Dispose(disposing);
    }

    private SQLiteCommand objectsCmd;
    /// <summary>
    /// The command is bound to the connection of the first call and reused afterwards, even if a
    /// later call passes another connection.
    /// </summary>
    private SQLiteCommand GetObjectsCmd(IDbConnection connection)
    {
      if (objectsCmd == null)
      {
        objectsCmd = connection.CreateCommand() as SQLiteCommand;
        // The name and the schema are matched case-insensitively through `COLLATE NOCASE`.
        objectsCmd.CommandText = 
@"SELECT object_id FROM sys.objects WHERE name=@indepname COLLATE NOCASE
                                   AND schema_id = schema_id(@indepschema) COLLATE NOCASE";
        objectsCmd.Parameters.Add("indepname", DbType.String);
        objectsCmd.Parameters.Add("indepschema", DbType.String);
      }
      return objectsCmd;
    }

    private SQLiteCommand typesCmd;
    private SQLiteCommand GetTypesCmd(IDbConnection connection)
    {
      if (typesCmd == null)
      {
        typesCmd = connection.CreateCommand() as SQLiteCommand;
        typesCmd.CommandText = 
@"SELECT user_type_id FROM sys.types WHERE name = @indepname COLLATE NOCASE
                                 AND schema_id = schema_id(@indepschema) COLLATE NOCASE";
        typesCmd.Parameters.Add("indepname", DbType.String);
        typesCmd.Parameters.Add("indepschema", DbType.String);
      }
      return typesCmd;
    }
    
    private SQLiteCommand xmlCmd;
    private SQLiteCommand GetXmlCmd(IDbConnection connection)
    {
      if (xmlCmd == null)
      {
        xmlCmd = connection.CreateCommand() as SQLiteCommand;

        xmlCmd.CommandText =
@"SELECT xml_collection_id FROM sys.xml_schema_collections WHERE name = @indepname COLLATE NOCASE
                               AND schema_id = schema_id(@indepschema) COLLATE NOCASE";
        xmlCmd.Parameters.Add("indepname", DbType.String);
        xmlCmd.Parameters.Add("indepschema", DbType.String);
      }
      return xmlCmd;
    }

    private SQLiteCommand procCmd;
    private SQLiteCommand GetProcCmd(IDbConnection connection)
    {
      if (procCmd == null)
      {
        procCmd = connection.CreateCommand() as SQLiteCommand;

        // Partition functions are matched by name only, so this command has a single parameter and
        // the schema argument is ignored.
        procCmd.CommandText =
@"SELECT function_id FROM sys.partition_functions WHERE name = @indepname COLLATE NOCASE";
        procCmd.Parameters.Add("indepname", DbType.String);
      }
      return procCmd;
    }

    /// <summary>
    /// Stores the current database and server names that `Execute` compares incoming names against.
    /// </summary>
    public void Init(IDbConnection connection)  // Init database valus
    {
      dbName = Db_NameFunction.GetName(connection);
      serverName = ServerNameFunction.GetName(connection);
    }
  }
}
