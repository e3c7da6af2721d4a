/*
 * Registers custom scalar SQLite functions on a BackupMetadataConnection so that SQL run against
 * the backup metadata can call names such as ToBinary, object_definition, IDENT_SEED or Schema_Id.
 * RegisterFunctions adds a base set, plus more when liteMetadata is false, and keeps every
 * function that implements IInitializableFunction in a per-connection list held in a shared,
 * locked dictionary. That list is consumed either by InitFunctions, which calls Init on each entry
 * and forgets the connection, or by FinishRegistration, which drops it without Init. Several
 * functions run queries over sys.* tables in the same database, caching commands or lookup
 * dictionaries until they are disposed.
 */
namespace Devart.SqlBackupReader
{
  using System.Collections.Generic;
  using Devart.Data.SQLite;

  internal static class FunctionService
  {
    /// <summary>
    /// Guards functionsToInitialize, which may be touched for different connections from several
    /// threads; Init calls themselves run outside the lock.
    /// </summary>
    private static object functionsSync = new object();
    /// <summary>
    /// Holds pending Init work per connection between RegisterFunctions and InitFunctions or
    /// FinishRegistration.
    /// </summary>
    private static Dictionary<BackupMetadataConnection, List<IInitializableFunction>> functionsToInitialize =
      new Dictionary<BackupMetadataConnection, List<IInitializableFunction>>();

    /// <summary>
    /// Registration must come first: InitFunctions indexes the dictionary directly and throws for a
    /// connection that was never registered or was already initialized or finished.
    /// </summary>
    public static void RegisterFunctions(BackupMetadataConnection connection, bool liteMetadata)
    {
      // Object_IdFunction and Object_DefinitionFunction appear more than once with different
      // constructor arguments, and ToBinary has two classes, so one SQL name can carry several
      // argument counts.
      List<SQLiteFunction> functions = new List<SQLiteFunction>()
      {
        new HexFunction(),
        new ToBitFunction(),
        new ToTinyintFunction(),
        new ToSmallintFunction(),
        new ToIntFunction(),
        new ToFloatFunction(),
        new ToBinaryFunction(),
        new ToBinaryFunction2(),
        new ToNvarcharFunction(),
        new ToVarbinaryFunction(),
        new ToUniqueidentifierFunction(),
        new CharFunction(),
        new Is_SrvRoleMemberFunction(),
        new Object_NameFunction(),
        new Object_IdFunction(1),
        new Object_IdFunction(2),
        new ServerPropertyFunction(),
        new Has_AccessFunction(),
        new IdentityPropertyFunction(),
        new Ident_IncrFunction(),
        new Ident_SeedFunction(),
        new Schema_IdFunction(),
        new ObjectPropertyFunction(),
        new ObjectPropertyExFunction(),
        new CollationPropertyFromIdFunction(),
        new Object_DefinitionFunction(1),
        new Object_DefinitionFunction(2),
        new Object_DefinitionFunction(3),
        new Type_NameFunction(),
        new CertPropertyFunction(),
        new AsymKeyPropertyFunction(),
        new Schema_NameFunction()
      };

      // Everything in this extra set is skipped for lite metadata, so SQL that calls these names
      // only works on a full metadata connection.
      if (!liteMetadata)
        functions.AddRange(new SQLiteFunction[]
        {
          new DatabasePropertyExFunction(),
          new PermissionNameFunction(),
          new UserNameFunction(),
          new SUser_SNameFunction(),
          new Db_NameFunction(0),
          new Db_NameFunction(1),
          new ServerNameFunction(),
          new Entity_IdFunction(),
          new DateDiffFunction(),
          new GetUtcDateFunction(),
          new DatabaseDefaultCollationFunction(),
          new SessionPropertyFunction(),
          new StatsDateFunction()
        });

      // The list is stored before it is filled; the loop below adds to it outside the lock, so it
      // is complete only once this method returns.
      List<IInitializableFunction> initFunctions = new List<IInitializableFunction>();

      lock (functionsSync)
      {
        // Dictionary.Add throws ArgumentException if the same connection is registered twice
        // before its entry is removed.
        functionsToInitialize.Add(connection, initFunctions);
      }

      foreach (SQLiteFunction function in functions)
      {
        // Every function is registered, but only those implementing IInitializableFunction are
        // queued for Init.
        connection.RegisterFunction(function);
        if (function is IInitializableFunction)
          initFunctions.Add((IInitializableFunction)function);
      }
    }

    public static void InitFunctions(BackupMetadataConnection connection)
    {
      List<IInitializableFunction> initFunctions;
      lock (functionsSync)
      {
        // The indexer throws KeyNotFoundException for an unknown connection; removing the entry
        // here means Init runs once per registration.
        initFunctions = functionsToInitialize[connection];
        functionsToInitialize.Remove(connection);
      }
      // Init runs after the lock is released, so lookups such as Type_Name's sys.types query do
      // not hold up other connections.
      foreach (IInitializableFunction function in initFunctions)
        function.Init(connection);
    }

    /// <summary>
    /// Unlike the queued functions, this one is registered and initialized at once, so the
    /// connection must already answer its Init queries.
    /// </summary>
    public static void RegisterXmlSchemaNamespaceFunction(BackupMetadataConnection connection)
    {
      XmlSchemaNamespaceFunction func = new XmlSchemaNamespaceFunction();
      connection.RegisterFunction(func);
      func.Init(connection);
    }
    
    /// <summary>
    /// Drops pending initializations without calling Init; Remove does nothing if the connection is
    /// absent, so a repeat call is harmless.
    /// </summary>
    public static void FinishRegistration(BackupMetadataConnection connection)
    {
      lock (functionsSync)
      {
        functionsToInitialize.Remove(connection);
      }
    }
  }

  internal class HexFunction : SQLiteScalarFunction<string, long>
  {
    public HexFunction() : base("Hex") { }

    protected override long Execute(string arg1, SQLiteConnection connection)
    {
      // Parses the whole string as base 16, for example "ff" gives 255; null or empty gives 0, and
      // non-hex text throws FormatException.
      return string.IsNullOrEmpty(arg1) ? 0 : System.Convert.ToInt64(arg1, 16);
    }
  }

  internal class ToBinaryFunction : SQLiteScalarFunction<string, byte[]>
  {
    public ToBinaryFunction() : base("ToBinary") { }

    protected override byte[] Execute(string arg1, SQLiteConnection connection)
    {
      if (arg1 == null)
        return null;
      // Only a lowercase "0x" prefix is stripped; "0X" remains and then fails to parse as hex.
      if (arg1.Length >= 2 && arg1[0] == '0' && arg1[1] == 'x')
        arg1 = arg1.Substring(2);
      // An odd digit count drops the last digit: "0x1A2" becomes "1A2", giving a single byte 0x1A.
      byte[] result = new byte[arg1.Length / 2];
      for (int i = 0, k = 0; i < result.Length; i++, k += 2)
        result[i] = System.Convert.ToByte(arg1.Substring(k, 2), 16);
      return result;
    }
  }

  /// <summary>
  /// Shares the SQL name ToBinary with ToBinaryFunction but takes two arguments, a blob and a
  /// target length.
  /// </summary>
  internal class ToBinaryFunction2 : SQLiteScalarFunction<byte[], long, byte[]>
  {
    public ToBinaryFunction2() : base("ToBinary") { }

    protected override byte[] Execute(byte[] arg1, long length, SQLiteConnection connection)
    {
      if (arg1 == null)
        return null;
      byte[] result = arg1;
      // Array.Resize truncates or zero-pads a copy: {1,2,3} with length 5 becomes {1,2,3,0,0}; a
      // matching length returns the input array itself.
      if (result.Length != length)
        System.Array.Resize<byte>(ref result, (int)length);
      return result;
    }
  }

  internal class ToBitFunction : SQLiteScalarFunction<long, long>
  {
    public ToBitFunction() : base("ToBit") { }

    protected override long Execute(long arg1, SQLiteConnection connection)
    {
      // Any nonzero value maps to 1, so -5 gives 1 and only 0 gives 0.
      return arg1 == 0 ? 0 : 1;
    }
  }

  internal class ToTinyintFunction : SQLiteScalarFunction<long, byte>
  {
    public ToTinyintFunction() : base("ToTinyint") { }

    protected override byte Execute(long arg1, SQLiteConnection connection)
    {
      // The cast keeps the low 8 bits: 300 becomes 44 and -1 becomes 255.
      return (byte)arg1;
    }
  }

  internal class ToSmallintFunction : SQLiteScalarFunction<object, short?>
  {
    public ToSmallintFunction() : base("ToSmallint") { }

    protected override short? Execute(object arg1, SQLiteConnection connection)
    {
      // Strings that fail to parse, and values of any other type such as double, yield null.
      if (arg1 is string)
      {
        short result;
        if (short.TryParse((string)arg1, out result))
          return result;
      }
      else if (arg1 is long)
        return (short)(long)arg1;
      return null;
    }
  }

  internal class ToIntFunction : SQLiteScalarFunction<object, int?>
  {
    public ToIntFunction() : base("ToInt") { }

    protected override int? Execute(object arg1, SQLiteConnection connection)
    {
      if (arg1 is string)
      {
        int result;
        if (int.TryParse((string)arg1, out result))
          return result;
      } 
      else if (arg1 is long)
        return (int)(long)arg1;
      return null;
    }
  }

  internal class ToFloatFunction : SQLiteScalarFunction<object, double?>
  {
    public ToFloatFunction() : base("ToFloat") { }

    protected override double? Execute(object arg1, SQLiteConnection connection)
    {
      if (arg1 is string)
      {
        double result;
        // double.TryParse without a culture uses the current culture, so the decimal separator
        // depends on the thread settings.
        if (double.TryParse((string)arg1, out result))
          return result;
      } 
      else 
      {
        if (arg1 is long)
          return (double)(long)arg1;
        if (arg1 is double)
          return (double)arg1;
      }
      return null;
    }
  }

  internal class ToNvarcharFunction : SQLiteScalarFunction<string, string>
  {
    public ToNvarcharFunction() : base("ToNvarchar") { }

    protected override string Execute(string arg1, SQLiteConnection connection)
    {
      return arg1;
    }
  }

  internal class ToVarbinaryFunction : SQLiteScalarFunction<object, byte[]>
  {
    public ToVarbinaryFunction() : base("ToVarbinary") { }

    protected override byte[] Execute(object arg1, SQLiteConnection connection)
    {
      // Anything other than a byte array, including text, yields null.
      return arg1 as byte[];
    }
  }

  internal class ToUniqueidentifierFunction : SQLiteScalarFunction<object, System.Guid?>
  {
    public ToUniqueidentifierFunction() : base("ToUniqueidentifier") { }

    protected override System.Guid? Execute(object arg1, SQLiteConnection connection)
    {
      if (arg1 is System.Guid)
        return (System.Guid)arg1;
      else if (arg1 is byte[])
      {
        byte[] guidBin = (byte[])arg1;
        // Only a 16-byte blob converts; the Guid(byte[]) constructor reads the first three fields
        // little-endian, so the text form differs from a straight hex dump of the bytes.
        if (guidBin.Length == 16)
          return new System.Guid(guidBin);
      }
      return null;
    }
  }

  internal class CharFunction : SQLiteScalarFunction<object, string>
  {
    public CharFunction() : base("Char") { }

    protected override string Execute(object arg1, SQLiteConnection connection)
    {
      // Numbers become the UTF-16 code unit of their low 16 bits, for example 65 gives "A".
      if (arg1 is long)
        return ((char)(long)arg1).ToString();
      else if (arg1 is int)
        return ((char)(int)arg1).ToString();
      else if (arg1 is char || arg1 is string)
        return arg1.ToString();

      return null;
    }
  }

  /// <summary>
  /// Registered three times, once per argument count, so each instance only ever sees 1, 2 or 3
  /// arguments; each lazily builds its own command and reuses it, only overwriting parameter
  /// values.
  /// </summary>
  internal class Object_DefinitionFunction : SQLiteScalarFunction
  {
    private SQLiteCommand idCmd;
    private SQLiteCommand idxCmd;
    private SQLiteCommand ccCmd;

    public Object_DefinitionFunction(int argumentCount) : base("object_definition", argumentCount) { }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      // A single null argument falls through all branches and returns DBNull.
      if (args.Length == 1 && args[0] != null)
      {
        // Arguments are cast straight to long, so a non-integer value throws InvalidCastException.
        long objectId = (long)args[0];

        if (idCmd == null)
        {
          idCmd = connection.CreateCommand() as SQLiteCommand;
          idCmd.CommandText =
          @"
            select
              v.imageval, v.value,
              o.status
            from
              sys.SysObjValues as v
            join
              sys.sysschobjs o on o.id = v.objid
            where
              v.objid = @objectId";
          idCmd.Parameters.AddWithValue("objectId", objectId);
        }
        else
          idCmd.Parameters[0].Value = objectId;

        return GetValue(idCmd);
      }
      else if (args.Length == 3)
      {
        long indexId = (long)args[0];
        long subObjId = (long)args[1];
        long valClass = (long)args[2];
        // The class argument is only validated; the query below always filters on value class 66
        // whatever 7 or 9 was passed.
        if (valClass != 7 && valClass != 9)
          throw new System.ArgumentException("Unsupported parameter value", "classId");

        if (idxCmd == null)
        {
          idxCmd = connection.CreateCommand() as SQLiteCommand;
          idxCmd.CommandText =
          @"
             select
               v.imageval, v.value,
              o.status
            from
              sys.SysObjValues as v
            join
              sys.sysschobjs o on o.id = v.objid
            where  -- 66 is the index filter class constant
               v.objid = @objectId and v.subobjid = @subObjId and v.valclass = 66";
          idxCmd.Parameters.AddWithValue("objectId", indexId);
          idxCmd.Parameters.AddWithValue("subObjId", subObjId);
        }
        else
        {
          idxCmd.Parameters[0].Value = indexId;
          idxCmd.Parameters[1].Value = subObjId;
        }

        return GetValue(idxCmd);
      }
      else if (args.Length == 2)
      {
        long objectId = (long)args[0];
        long subObjId = (long)args[1];
        if (ccCmd == null)
        {
          ccCmd = connection.CreateCommand() as SQLiteCommand;
          ccCmd.CommandText =
          @"
             select
               v.imageval, v.value,
               o.status
             from
               sys.SysObjValues as v
             join
               sys.sysschobjs o on o.id = v.objid
             where
               v.objid = @objectId and v.subobjid = @subObjId";
          ccCmd.Parameters.AddWithValue("objectId", objectId);
          ccCmd.Parameters.AddWithValue("subObjId", subObjId);
        }
        else
        {
          ccCmd.Parameters[0].Value = objectId;
          ccCmd.Parameters[1].Value = subObjId;
        }

        return GetValue(ccCmd);
      }

      // Reached for a single null argument or any other argument count.
      return System.DBNull.Value;
    }

    /// <summary>
    /// Nulling the fields lets a later Execute rebuild the commands.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (idCmd != null)
        idCmd.Dispose();
      if (idxCmd != null)
        idxCmd.Dispose();
      if (ccCmd != null)
        ccCmd.Dispose();

      idCmd = null;
      idxCmd = null; 
      ccCmd = null;

      base.Dispose(disposing);
    }

    /// <summary>
    /// All three queries share this reader: the first matching row decides the result, and no row
    /// gives DBNull.
    /// </summary>
    private object GetValue(SQLiteCommand cmd)
    {
      using (SQLiteDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
      {
        if (reader.Read())
        {
          // Column 2 is the object status; when bit 0x00010000 is set the definition is withheld
          // as DBNull.
          if ((reader.GetInt32(2) & 0x00010000) != 0)
            return System.DBNull.Value;
          else if (reader[0] != System.DBNull.Value)
          {
            // A value column of "0" marks the blob as UTF-16 LE text; any other value decodes with
            // Encoding.Default, which depends on the runtime.
            if (reader[1].ToString() == "0") 
              return System.Text.Encoding.Unicode.GetString((byte[])reader[0]);
            else 
              return System.Text.Encoding.Default.GetString((byte[])reader[0]);
          }
        }
      }

      return System.DBNull.Value;
    }
  }

  internal class CollationPropertyFromIdFunction : SQLiteScalarFunction<object, object, string>
  {
    public CollationPropertyFromIdFunction() : base("CollationPropertyFromId") { }

    protected override string Execute(object arg1, object arg2, SQLiteConnection connection)
    {
      // Both null and DBNull count as missing, since the argument is typed as object.
      if (arg1 == null || arg1 == System.DBNull.Value)
        return null;
      long collationId = (long)arg1;
      string property = (string)arg2;

      string result = null;
      // Only the "name" property is supported; any other property returns null.
      if (property == "name")
        result = CollationHelper.CollationNameFromId((int)collationId);

      // CollationNameFromId leaves either null or empty on a miss, and both become null here.
      return string.IsNullOrEmpty(result) ? null : result;
    }
  }

  internal class Has_AccessFunction : SQLiteScalarFunction
  {
    /// <summary>
    /// An argument count of -1 accepts any number of arguments; the function always returns 1.
    /// </summary>
    public Has_AccessFunction() : base("Has_Access", -1) { }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return 1;
    }
  }

  internal class Is_SrvRoleMemberFunction : SQLiteScalarFunction
  {
    public Is_SrvRoleMemberFunction() : base("IS_SRVROLEMEMBER", -1) { }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return 1;
    }
  }

  /// <summary>
  /// Keeps the parsed identity settings of the last object id, so asking for several properties of
  /// one object in a row runs the query only once.
  /// </summary>
  internal class IdentityPropertyFunction : SQLiteScalarFunction<long?, string, long?>
  {
    private State currentState;
    private SQLiteCommand cmd;

    public IdentityPropertyFunction() : base("IdentityProperty") { }

    protected override long? Execute(long? arg1, string arg2, SQLiteConnection connection)
    {
      if (!arg1.HasValue)
        return null;
      long objectId = arg1.Value;
      // A miss replaces the cache with a zeroed State whose IncrementalValue is 0, so every
      // property for that object returns null.
      if (currentState.ObjectId != objectId)
      {
        currentState = new State();
        // GetCommand caches the command in the field, and Dispose releases it from there.
        SQLiteCommand cmd = GetCommand(connection);
        cmd.Parameters[0].Value = objectId;

        using (SQLiteDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
        {
          if (reader.Read() && reader[0] != System.DBNull.Value)
            currentState = CreateState(objectId, reader.GetByte(0), (byte[])reader[1]);
        }
      }

      switch (arg2)
      {
        case "SeedValue":
          // IncrementalValue 0 is treated as no identity data, so Seed is reported only when an
          // increment was parsed.
          if (currentState.IncrementalValue != 0)
            return currentState.Seed;
          break;
        case "IncrementValue":
          if (currentState.IncrementalValue != 0)
            return currentState.IncrementalValue;
          break;
        case "LastValue":
          // LastValue also needs Initialized, which CreateState sets from a flag byte being zero.
          if (currentState.Initialized && currentState.IncrementalValue != 0)
            return currentState.LastValue;
          break;
      }

      // Unknown property names and objects without identity data both end here.
      return null;
    }

    protected override void Dispose(bool disposing)
    {
      if (cmd != null)
        cmd.Dispose();

      cmd = null;

      base.Dispose(disposing);
    }

    private SQLiteCommand GetCommand(System.Data.IDbConnection connection)
    {
      if (cmd == null)
      {
        cmd = connection.CreateCommand() as SQLiteCommand;
        cmd.CommandText =
        @"
            select
              xtype,
              idtval
            from
              sys.syscolpars
            where
              idtval is not null and
              id = @objectId";
        // The parameter is typed Int32, so object ids are bound as 32-bit values.
        cmd.Parameters.Add("objectId", System.Data.DbType.Int32);
      }

      return cmd;
    }

    /// <summary>
    /// A struct, so the default currentState has ObjectId 0 and all values 0.
    /// </summary>
    private struct State
    {
      public long ObjectId;
      public long Seed;
      public long LastValue;
      public long IncrementalValue;
      public bool Initialized;
    }



    /// <summary>
    /// For integer types the blob holds last value, increment and seed back to back at the type's
    /// width, then a flag byte; for int4, bytes 0-3 = 10, 4-7 = 1, 8-11 = 1 and byte 12 = 0 give
    /// LastValue 10, increment 1, seed 1, initialized.
    /// </summary>
    private State CreateState(long objectId, byte type, byte[] data)
    {
      State result = new State();
      result.ObjectId = objectId;
      // An unlisted type sets only ObjectId, leaving the increment 0 so every property returns
      // null.
      switch (type)
      {
        case 48: // int1
          result.Seed = data[2];
          result.IncrementalValue = data[1];
          result.LastValue = data[0];
          result.Initialized = data[3] == 0;
          break;
        case 52: // int2
          result.Seed = System.BitConverter.ToInt16(data, 4);
          result.IncrementalValue = System.BitConverter.ToInt16(data, 2);
          result.LastValue = System.BitConverter.ToInt16(data, 0);
          result.Initialized = data[6] == 0;
          break;
        case 56: // int4
          result.Seed = System.BitConverter.ToInt32(data, 8);
          result.IncrementalValue = System.BitConverter.ToInt32(data, 4);
          result.LastValue = System.BitConverter.ToInt32(data, 0);
          result.Initialized = data[12] == 0;
          break;
        case 127: // int8
          result.Seed = System.BitConverter.ToInt64(data, 16);
          result.IncrementalValue = System.BitConverter.ToInt64(data, 8);
          result.LastValue = System.BitConverter.ToInt64(data, 0);
          result.Initialized = data[24] == 0;
          break;
        case 106: // fixeddecimal (numeric)
          // For numeric, 32-bit values are read at offsets 4, 24 and 44, with the flag at byte 60.
          result.Seed = System.BitConverter.ToInt32(data, 44);
          result.IncrementalValue = System.BitConverter.ToInt32(data, 24);
          result.LastValue = System.BitConverter.ToInt32(data, 4);
          // A last value equal to the seed is reported as 0.
          if (result.LastValue == result.Seed)
            result.LastValue = 0;
          result.Initialized = data[60] == 0;
          break;
      }
      return result;
    }
  }

  /// <summary>
  /// Resolves an object name by running SQL through this same connection that calls the registered
  /// Object_Id and IdentityProperty functions, so both must be registered on it.
  /// </summary>
  internal class Ident_SeedFunction : SQLiteScalarFunction<string, long?>
  {
    private readonly string propName;
    private SQLiteCommand cmd;

    public Ident_SeedFunction() : this("IDENT_SEED", "SeedValue") { }

    protected Ident_SeedFunction(string name, string propName) : base(name)
    {
      this.propName = propName;
    }

    protected override long? Execute(string arg1, SQLiteConnection connection)
    {
      SQLiteCommand cmd = GetCommand(connection);
      cmd.Parameters[0].Value = arg1;
      cmd.Parameters[1].Value = propName;

      object result = cmd.ExecuteScalar();

      // A DBNull result, from an unknown object or no identity data, becomes null.
      if (result == System.DBNull.Value)
        return null;
      return (long?)result;
    }

    protected override void Dispose(bool disposing)
    {
      if (cmd != null)
        cmd.Dispose();
      cmd = null;

      base.Dispose(disposing);
    }

    private SQLiteCommand GetCommand(System.Data.IDbConnection connection)
    {
      if (cmd == null)
      {
        cmd = connection.CreateCommand() as SQLiteCommand;
        cmd.CommandText = @"select IdentityProperty(object_id(@objectName), @propName)";
        cmd.Parameters.Add("objectName", System.Data.DbType.String);
        cmd.Parameters.Add("propName", System.Data.DbType.String);
      }

      return cmd;
    }
  }

  /// <summary>
  /// Same query path as IDENT_SEED but asks IdentityProperty for IncrementValue.
  /// </summary>
  internal class Ident_IncrFunction : Ident_SeedFunction
  {
    public Ident_IncrFunction() : base("IDENT_INCR", "IncrementValue") { }
  }

  internal class Type_NameFunction : SQLiteScalarFunction<object, string>, IInitializableFunction
  {
    /// <summary>
    /// Filled only by Init, so InitFunctions must run before Type_Name is called.
    /// </summary>
    Dictionary<int, string> typeNames;

    public Type_NameFunction() : base("Type_Name") { }

    protected override string Execute(object arg1, SQLiteConnection connection)
    {
      // Null or non-integer arguments look up type id 0.
      int typeId = 0;
      if (arg1 != null)
      {
        if (arg1.GetType() == typeof(long))
          typeId = (int)(long)arg1;
        else if (arg1.GetType() == typeof(int))
          typeId = (int)arg1;
      }
      string result;
      typeNames.TryGetValue(typeId, out result);
      return result;
    }

    public void Init(System.Data.IDbConnection connection)
    {
      using (System.Data.IDbCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText =
        @"
          select
            user_type_id,
            name
          from
            sys.types";
        using (System.Data.IDataReader reader = cmd.ExecuteReader())
        {
          typeNames = new Dictionary<int, string>();
          // A repeated id keeps the last row read.
          while (reader.Read())
            typeNames[(int)reader[0]] = reader[1] as string;
        }
      }
    }
  }

  internal class Schema_NameFunction : SQLiteScalarFunction<long?, string>, IInitializableFunction
  {
    /// <summary>
    /// Filled only by Init; ids are stored as int, so a long argument is narrowed before lookup.
    /// </summary>
    Dictionary<int, string> schemaNames;

    public Schema_NameFunction() : base("Schema_Name") { }

    protected override string Execute(long? arg1, SQLiteConnection connection)
    {
      if (!arg1.HasValue)
        return null;
      string result;
      // The long argument is cast to int, so values beyond the int range wrap before the lookup.
      schemaNames.TryGetValue((int)arg1.Value, out result);
      return result;
    }

    public void Init(System.Data.IDbConnection connection)
    {
      using (System.Data.IDbCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText =
        @"
          select
            schema_id,
            name
          from
            sys.schemas";
        using (System.Data.IDataReader reader = cmd.ExecuteReader())
        {
          schemaNames = new Dictionary<int, string>();
          while (reader.Read())
            schemaNames[(int)reader[0]] = reader[1] as string;
        }
      }
    }
  }

  internal class Schema_IdFunction : SQLiteScalarFunction<string, long?>, IInitializableFunction
  {
    /// <summary>
    /// Keys are lowercased with the invariant culture in Init and in Execute, so lookups ignore
    /// case: "DBO" finds "dbo".
    /// </summary>
    Dictionary<string, int> schemaIds;

    public Schema_IdFunction() : base("Schema_Id") { }

    protected override long? Execute(string arg1, SQLiteConnection connection)
    {
      string name = arg1 as string;
      int id;
      // A null name, or one not found, returns null.
      if (name != null && schemaIds.TryGetValue(name.ToLowerInvariant(), out id))
        return id;
      return null;
    }

    public void Init(System.Data.IDbConnection connection)
    {
      using (System.Data.IDbCommand cmd = connection.CreateCommand())
      {
        cmd.CommandText =
        @"
          select
            schema_id,
            name
          from
            sys.schemas";
        using (System.Data.IDataReader reader = cmd.ExecuteReader())
        {
          schemaIds = new Dictionary<string, int>();
          // Names differing only in case collapse to one key, and the last row read wins.
          while (reader.Read())
            schemaIds[(reader[1] as string).ToLowerInvariant()] = (int)reader[0];
        }
      }
    }
  }
}
