/*
 * Exercises the SQL Server provider, printing what each job gives: connection strings, script
 * splitting, parameter scanning, SELECT rewriting, quoting, type mapping, a command builder fed a
 * hand-built schema table, parameter collections, error wrapping and loader columns. Main runs
 * these in a fixed order and ServerJobs last, against a server named with --server or one started
 * locally. There the Dept table is prepared and read back with System.Data.SqlClient, while rows
 * go in through the provider's SqlLoader, inside and outside transactions. The final listing
 * therefore shows what each load left on the server.
 */
using System;
using System.Data;
using System.Data.Common;
using Devart.Common;
using Devart.Data.SqlServer;

namespace SqlServerExample
{
  /// <summary>
  /// Runs the jobs of the SQL Server provider that need no server and prints what they give.
  /// </summary>
  internal static class Program
  {
    /// <summary>
    /// Batches are split by GO lines, one of them GO 2. A semicolon sits both inside a string
    /// literal and inside a comment, so the split shows whether each is kept as text.
    /// </summary>
    private const string Script =
      "-- sample script\r\n" +
      "create table Dept (Id int identity primary key, Name nvarchar(50))\r\n" +
      "GO\r\n" +
      "insert into Dept (Name) values ('Sales');\r\n" +
      "insert into Dept (Name) values ('R;D') /* ; inside a comment */\r\n" +
      "GO 2\r\n" +
      "select * from Dept\r\n";

    /// <summary>
    /// Jobs run in order, and any exception ends the run before the later ones; 0 is returned only
    /// after ServerJobs finishes.
    /// </summary>
    private static int Main(string[] args)
    {
      // The registry has no .NET 3.5 SP1 key here, so the baseline provider is chosen.
      Console.WriteLine("Framework provider: " + FrameworkSpecificFactory.Instance.GetType().Name);
      ConnectionString();
      ScriptSplitting();
      ParameterScan();
      SelectStatement();
      Quoting();
      TypeMapping();
      CommandBuilder();
      Parameters();
      Exceptions();
      LoaderColumns();
      ServerJobs(args);
      return 0;
    }

    /// <summary>
    /// Runs the server jobs against the stand-in server of stubs/TdsServer: the one given with
    /// --server host,port, or one started here on a free port of 127.0.0.1.
    /// </summary>
    private static void ServerJobs(string[] args)
    {
      Title("Server jobs");
      TdsServer.Server server = null;
      string dataSource;
      int at = Array.IndexOf(args, "--server");
      // --server takes effect only when a value follows it; as the last argument it is ignored,
      // and a local server is started.
      if (at >= 0 && at + 1 < args.Length)
        dataSource = args[at + 1];
      else
      {
        server = new TdsServer.Server();
        server.Start(0);
        dataSource = "127.0.0.1," + server.Port;
        Console.WriteLine("Stand-in server started on " + dataSource);
      }
      string connectionString = "Data Source=" + dataSource + ";Initial Catalog=Shop;User ID=sa;Password=sa";
      // The finally block clears both providers' pools and stops a locally started server, even
      // when a job throws.
      try
      {
        // The table is made with plain SqlClient: the provider's commands stop under Mono (see Query).
        Plain(connectionString, "create table if not exists Dept (Id int primary key, Name nvarchar(50))");
        // Create if not exists keeps the rows of an earlier run, so they are deleted to keep ids 1
        // to 4 free for the loads below.
        Plain(connectionString, "delete from Dept");
        using (SqlConnection connection = new SqlConnection(connectionString))
        {
          connection.Open();
          Console.WriteLine("Open: State={0} ServerVersion={1} Database={2}", connection.State, connection.ServerVersion, connection.Database);
          // A null transaction loads rows 1 and 2 outside any transaction.
          Load(connection, null, 1, "Sales", 2, "R&D");
          Console.WriteLine("SqlLoader loaded 2 rows");

          // Row 3 goes in under a transaction that is rolled back and row 4 under one that is
          // committed, so the read-back tells which loads stayed.
          SqlTransaction transaction = connection.BeginTransaction();
          Load(connection, transaction, 3, "Dropped");
          transaction.Rollback();
          transaction = connection.BeginTransaction();
          Load(connection, transaction, 4, "Support");
          transaction.Commit();
          Console.WriteLine("Row 3 loaded in a rolled back transaction, row 4 in a committed one");

          try
          {
            // Id 4 is already committed, so this load breaks the primary key, and the SqlException
            // is caught and each of its errors printed.
            Load(connection, null, 4, "Again");
          }
          catch (SqlException ex)
          {
            Console.WriteLine("Duplicate key: SqlException Number={0}", ex.Number);
            foreach (SqlError error in ex.Errors)
              Console.WriteLine("  Error {0} class {1}: {2}", error.Number, error.Class, error.Message);
          }

          // Switches to Archive and back, so Query reads Dept in Shop.
          connection.ChangeDatabase("Archive");
          Console.WriteLine("ChangeDatabase: Database={0}", connection.Database);
          connection.ChangeDatabase("Shop");
          Query(connection);
          connection.Close();
          // Close returns the connection to the pool; ClearPool then drops the pooled connection
          // itself.
          SqlConnection.ClearPool(connection);
          Console.WriteLine("Closed, pool cleared: State={0}", connection.State);
        }
        // The rows are read back with System.Data.SqlClient, so the listing appears even where the
        // provider's own Query stops.
        Console.WriteLine("Rows on the server (read back with System.Data.SqlClient):");
        using (System.Data.SqlClient.SqlConnection check = new System.Data.SqlClient.SqlConnection(connectionString))
        using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select Id, Name from Dept order by Id", check))
        {
          check.Open();
          using (IDataReader reader = command.ExecuteReader())
            while (reader.Read())
              Console.WriteLine("  {0} {1}", reader.GetInt32(0), reader.GetString(1));
        }
      }
      finally
      {
        // Pools are emptied before Stop, so no pooled connection stays open to the stopped server.
        SqlConnection.ClearAllPools();
        System.Data.SqlClient.SqlConnection.ClearAllPools();
        if (server != null)
          server.Stop();
      }
    }

    /// <summary>
    /// Opens a new SqlClient connection for one statement and disposes it right after, so nothing
    /// is held between calls.
    /// </summary>
    private static void Plain(string connectionString, string sql)
    {
      using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
      using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql, connection))
      {
        connection.Open();
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Rows come as flat id, name pairs: (1, "Sales", 2, "R&amp;D") gives two rows, at i = 0 and i
    /// = 2. An odd count makes rows[i + 1] run past the end. The column order Id, Name matches
    /// SetValue indexes 0 and 1, and the transaction is set before Open.
    /// </summary>
    private static void Load(SqlConnection connection, SqlTransaction transaction, params object[] rows)
    {
      SqlLoader loader = new SqlLoader("Dept", connection);
      loader.Columns.Add("Id", typeof(int));
      loader.Columns.Add("Name", typeof(string));
      loader.Transaction = transaction;
      loader.Open();
      for (int i = 0; i < rows.Length; i += 2)
      {
        loader.SetValue(0, rows[i]);
        loader.SetValue(1, rows[i + 1]);
        loader.NextRow();
      }
      loader.Close();
    }

    /// <summary>
    /// Under Mono every command of the provider stops where SqlServerCommon sets the SqlClient
    /// command's NotificationAutoEnlist, whose setter Mono does not implement.
    /// </summary>
    private static void Query(SqlConnection connection)
    {
      SqlCommand command = new SqlCommand("select Id, Name from Dept order by Id", connection);
      // Only NotImplementedException is caught; any other failure passes up to ServerJobs, whose
      // finally block still runs.
      try
      {
        using (SqlDataReader reader = command.ExecuteReader())
          while (reader.Read())
            Console.WriteLine("  {0} {1}", reader.GetInt32(0), reader.GetString(1));
      }
      catch (NotImplementedException ex)
      {
        Console.WriteLine("SqlCommand.ExecuteReader stopped: {0}: {1}", ex.GetType().FullName, ex.Message);
        // The first line of the stack trace shows the frame where the command stopped.
        Console.WriteLine("  " + ex.StackTrace.Split('\n')[0].Trim());
      }
    }

    private static void Title(string text)
    {
      Console.WriteLine();
      Console.WriteLine("== " + text);
    }

    /// <summary>
    /// Parses a connection string into a builder, changes one option and checks that the string it
    /// writes parses back to the same string. It then builds a connection from it and shows that an
    /// unknown ApplicationIntent value fails with ArgumentException at construction.
    /// </summary>
    private static void ConnectionString()
    {
      Title("Connection string builder and options");
      SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder("Server=127.0.0.1;Database=Shop;User Id=sa;Password=secret;Pooling=false");
      builder.ConnectTimeout = 5;
      Console.WriteLine("DataSource={0} InitialCatalog={1} UserID={2} Pooling={3} MaxPoolSize={4}",
        builder.DataSource, builder.InitialCatalog, builder.UserID, builder.Pooling, builder.MaxPoolSize);
      Console.WriteLine("ConnectionString: " + builder.ConnectionString);
      SqlConnectionStringBuilder copy = new SqlConnectionStringBuilder(builder.ConnectionString);
      Console.WriteLine("Round trip equal: " + (copy.ConnectionString == builder.ConnectionString));

      SqlConnection connection = new SqlConnection(builder.ConnectionString);
      Console.WriteLine("Connection: DataSource={0} Database={1} UserId={2} Timeout={3} State={4}",
        connection.DataSource, connection.Database, connection.UserId, connection.ConnectionTimeout, connection.State);
      try
      {
        new SqlConnection("Data Source=127.0.0.1;ApplicationIntent=Sideways");
      }
      catch (ArgumentException ex)
      {
        Console.WriteLine("Bad value rejected: " + ex.Message);
      }
    }

    private static void ScriptSplitting()
    {
      Title("Script splitting");
      SqlScript script = new SqlScript(Script);
      // Line breaks inside a statement are replaced by spaces, so each statement prints on one
      // line.
      foreach (SqlStatement statement in script.Statements)
        Console.WriteLine("[{0}] {1}", statement.StatementType, statement.Text.Replace("\r\n", " "));
    }

    private static void ParameterScan()
    {
      Title("@parameter scan");
      SqlCommand command = new SqlCommand();
      command.ParameterCheck = true;
      command.CommandText = "select * from Dept where Id = @id or Name = @name or Id = @id -- @notAParameter\r\nand Name <> '@text'";
      foreach (SqlParameter parameter in command.Parameters)
        Console.WriteLine("Parameter " + parameter.ParameterName);
    }

    /// <summary>
    /// Subclassed only to reach the protected GetRecordCountSql from outside.
    /// </summary>
    private sealed class CountingCommand : SqlCommand
    {
      public string CountSql(string text)
      {
        return GetRecordCountSql(text);
      }
    }

    /// <summary>
    /// Subclassed only to reach the protected AddWhere from outside.
    /// </summary>
    private sealed class FilteredTable : SqlDataTable
    {
      public string Filter(string text, string where)
      {
        return AddWhere(text, where);
      }
    }

    /// <summary>
    /// Parses a SELECT with TOP, an alias, WHERE and ORDER BY into its parts, replaces the WHERE
    /// text and prints the statement rebuilt from them. It then derives record-count SQL with and
    /// without GROUP BY, and adds a condition to text that already has a WHERE.
    /// </summary>
    private static void SelectStatement()
    {
      Title("SELECT parsing and rewriting");
      const string text = "select top 10 d.Id, d.Name from dbo.Dept d where d.Id > 5 order by d.Name";
      SqlSelectStatement statement = SqlSelectStatement.Parse(text);
      Console.WriteLine("Columns={0} Tables={1} ({2}.{3} as {4}) Where=[{5}] OrderBy={6} Top={7}",
        statement.Columns.Count, statement.Tables.Count, statement.Tables[0].Schema, statement.Tables[0].Name,
        statement.Tables[0].Alias, statement.Where, statement.OrderBy.Count, statement.Top.Count);
      statement.Where = "d.Id > 5 and d.Name like 'S%'";
      Console.WriteLine("Rewritten: " + statement);
      Console.WriteLine("Record count: " + new CountingCommand().CountSql(text));
      Console.WriteLine("Record count with GROUP BY: " + new CountingCommand().CountSql("select Name, count(*) from Dept group by Name order by Name"));
      Console.WriteLine("AddWhere: " + new FilteredTable().Filter("select * from Dept where Id > 5", "Name = 'Sales'"));
    }

    /// <summary>
    /// The samples cover a name with a space, a keyword, a plain name, a bracketed name with a
    /// doubled closing bracket, and a dot inside brackets next to the dots that separate parts.
    /// </summary>
    private static void Quoting()
    {
      Title("Quoting and name splitting");
      Console.WriteLine("QuoteIfNeeded(Order Details) = " + SqlUtils.QuoteIfNeeded("Order Details"));
      Console.WriteLine("QuoteIfNeeded(select) = " + SqlUtils.QuoteIfNeeded("select"));
      Console.WriteLine("QuoteIfNeeded(Dept) = " + SqlUtils.QuoteIfNeeded("Dept"));
      Console.WriteLine("UnQuote([a]]b]) = " + SqlUtils.UnQuote("[a]]b]"));
      Console.WriteLine("SplitMultipartName([my.db].dbo.Dept) = " + string.Join(" | ", SqlUtils.SplitMultipartName("[my.db].dbo.Dept")));
      // The four-part name mixes bracket and double-quote quoting, with a space inside the quoted
      // last part.
      string[] parts = MultipartNameParser.ParseMultipartName("srv.[Shop].dbo.\"Get Orders\"", "[\"", "]\"", "CommandText", false);
      Console.WriteLine("ParseMultipartName = " + string.Join(" | ", parts));
    }

    /// <summary>
    /// The SqlType is inferred from the value for int, string and DateTime. Setting DbType.Currency
    /// and then reading SqlType and DbType shows the mapping both ways.
    /// </summary>
    private static void TypeMapping()
    {
      Title("Type mapping");
      Console.WriteLine("Value 42 -> " + new SqlParameter("@a", 42).SqlType);
      Console.WriteLine("Value 'text' -> " + new SqlParameter("@b", "text").SqlType);
      Console.WriteLine("Value DateTime -> " + new SqlParameter("@c", DateTime.Now).SqlType);
      SqlParameter parameter = new SqlParameter();
      parameter.DbType = DbType.Currency;
      Console.WriteLine("DbType.Currency -> " + parameter.SqlType + " -> " + parameter.DbType);
      Console.WriteLine("SqlDbType.NVarChar -> " + SqlTypeMapper.FromSqlDbType(SqlDbType.NVarChar));
    }

    /// <summary>
    /// Builds by hand a schema table with the standard schema column names, describing Dept: Id as
    /// an identity key, a nullable Name, and a nullable Budget with precision 10 and scale 2.
    /// </summary>
    private static DataTable DeptSchema()
    {
      DataTable schema = new DataTable("SchemaTable");
      schema.Columns.Add(SchemaTableColumn.ColumnName, typeof(string));
      schema.Columns.Add(SchemaTableColumn.BaseColumnName, typeof(string));
      schema.Columns.Add(SchemaTableColumn.BaseTableName, typeof(string));
      schema.Columns.Add(SchemaTableColumn.BaseSchemaName, typeof(string));
      schema.Columns.Add(SchemaTableColumn.IsKey, typeof(bool));
      schema.Columns.Add(SchemaTableOptionalColumn.IsAutoIncrement, typeof(bool));
      schema.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(bool));
      schema.Columns.Add(SchemaTableColumn.ProviderType, typeof(int));
      schema.Columns.Add(SchemaTableColumn.NumericPrecision, typeof(short));
      schema.Columns.Add(SchemaTableColumn.NumericScale, typeof(short));
      schema.Columns.Add("DataTypeName", typeof(string));
      schema.Rows.Add("Id", "Id", "Dept", "dbo", true, true, false, (int)SqlType.Int, (short)10, (short)255, "int");
      schema.Rows.Add("Name", "Name", "Dept", "dbo", false, false, true, (int)SqlType.NVarChar, (short)255, (short)255, "nvarchar");
      schema.Rows.Add("Budget", "Budget", "Dept", "dbo", false, false, true, (int)SqlType.Decimal, (short)10, (short)2, "decimal");
      return schema;
    }

    /// <summary>
    /// The connection is never opened; the builder takes its column facts from the table given to
    /// SetSchemaTable and then generates the insert, update and delete commands.
    /// </summary>
    private static void CommandBuilder()
    {
      Title("Command builder from a schema table");
      SqlConnection connection = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=Shop");
      SqlDataAdapter adapter = new SqlDataAdapter("select Id, Name, Budget from dbo.Dept", connection);
      SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
      builder.SetSchemaTable(DeptSchema());
      Print(builder.GetInsertCommand());
      Print(builder.GetUpdateCommand(true));
      Print(builder.GetDeleteCommand());
    }

    private static void Print(SqlCommand command)
    {
      Console.WriteLine(command.CommandText);
      // Each parameter prints with the source column and row version it is bound to.
      foreach (SqlParameter parameter in command.Parameters)
        Console.WriteLine("  {0} {1} <- {2} ({3})", parameter.ParameterName, parameter.SqlType, parameter.SourceColumn, parameter.SourceVersion);
    }

    private static void Parameters()
    {
      Title("Parameter collection");
      SqlCommand command = new SqlCommand("select * from Dept where Id = @id");
      SqlParameterCollection parameters = command.Parameters;
      parameters.Add("@id", SqlType.Int).Value = 7;
      parameters.AddWithValue("@name", "Sales");
      Console.WriteLine("Count={0} IndexOf(@NAME)={1} [@id]={2}", parameters.Count, parameters.IndexOf("@NAME"), parameters["@id"].Value);
      parameters.RemoveAt("@id");
      Console.WriteLine("After RemoveAt: Count={0} first={1}", parameters.Count, parameters[0].ParameterName);
      try
      {
        parameters.Add("not a parameter");
      }
      catch (ArgumentException ex)
      {
        Console.WriteLine("Wrong item rejected: " + ex.Message);
      }
    }

    private static void Exceptions()
    {
      Title("Exception wrapping");
      SqlException exception = new SqlException("Cannot open database.");
      Console.WriteLine("{0}: {1} (Number {2}, Source {3})", exception.GetType().FullName, exception.Message, exception.Number, exception.Source);
      Exception other = new InvalidOperationException("not from SqlClient");
      // Compares references: true means Wrap passed the exception through unchanged.
      Console.WriteLine("Wrap of a non-SqlClient exception returns it: " + (SqlException.Wrap(other) == other));
      SqlErrorCollection errors = new SqlErrorCollection();
      errors.AddError(new SqlError(16, 3, "Invalid object name 'Dep'.", "", 208, "127.0.0.1", "Shop", 1));
      foreach (SqlError error in errors)
        Console.WriteLine("Error {0} class {1} line {2}: {3}", error.Number, error.Class, error.LineNumber, error.Message);
      // Port 1 of this machine has no server, so SqlClient fails and the provider wraps its error.
      using (SqlConnection connection = new SqlConnection("Data Source=127.0.0.1,1;Connect Timeout=2;Pooling=false"))
      {
        try
        {
          // The two-second Connect Timeout bounds the wait, and Pooling=false keeps the failed
          // attempt out of any pool.
          connection.Open();
        }
        catch (SqlException ex)
        {
          // The inner exception, when there is one, shows which error the provider wrapped.
          Console.WriteLine("Open failed: {0}: {1} (inner {2})", ex.GetType().FullName, ex.Message, ex.InnerException == null ? "none" : ex.InnerException.GetType().FullName);
        }
      }
    }

    private static void LoaderColumns()
    {
      Title("Loader columns");
      SqlLoaderColumnCollection columns = new SqlLoaderColumnCollection();
      columns.Add("Id", typeof(int));
      columns.Add("Name", typeof(string));
      // The third column is added with no name or type given. IndexOf("name") checks lookup
      // against Name in a different case, and ToDataColumn converts the Name column.
      columns.Add(new SqlLoaderColumn());
      foreach (SqlLoaderColumn column in columns)
        Console.WriteLine("{0}: {1}", column.Name, column.ColumnType);
      Console.WriteLine("IndexOf(name) = " + columns.IndexOf("name"));
      DataColumn dataColumn = columns["Name"].ToDataColumn();
      Console.WriteLine("DataColumn {0} of {1}", dataColumn.ColumnName, dataColumn.DataType);
    }
  }
}
