/*
 * Exercises the client-side parts of the SQL Server provider without a working server: connection
 * string parsing, script splitting, parameter scanning, SELECT parsing and rewriting, quoting,
 * type mapping, and command building from a hand-made schema table. It also checks the parameter
 * and loader column collections and exception wrapping. The two nested subclasses call
 * GetRecordCountSql and AddWhere from inside SqlCommand and SqlDataTable subclasses, so their SQL
 * rewriting can be checked directly. Only ExceptionsWrapOnlyClientErrors tries to open a
 * connection, and it expects that attempt to fail.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Devart.Common;
using Devart.Data.SqlServer;
using Xunit;

namespace Devart.Tests.SqlServer
{
  public class SqlServerJobsTests
  {
    /// <summary>
    /// Adds no behaviour. It forwards text to GetRecordCountSql from within a SqlCommand subclass.
    /// </summary>
    private sealed class CountingCommand : SqlCommand
    {
      public string CountSql(string text)
      {
        return GetRecordCountSql(text);
      }
    }

    /// <summary>
    /// Adds no behaviour. It forwards to AddWhere from within a SqlDataTable subclass.
    /// </summary>
    private sealed class FilteredTable : SqlDataTable
    {
      public string Filter(string text, string where)
      {
        return AddWhere(text, where);
      }
    }

    [Fact]
    public void ConnectionStringBuilderRoundTripsAndKeepsDefaults()
    {
      // UID and Pooling come from parsed text and ConnectTimeout from a property. The copy is
      // rebuilt from the regenerated ConnectionString, so both kinds must survive the round trip,
      // and the unset MaxPoolSize must stay at 100.
      SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder("Server=127.0.0.1;Database=Shop;UID=sa;Pooling=false");
      builder.ConnectTimeout = 5;
      SqlConnectionStringBuilder copy = new SqlConnectionStringBuilder(builder.ConnectionString);

      Assert.Equal("127.0.0.1", copy.DataSource);
      Assert.Equal("Shop", copy.InitialCatalog);
      Assert.Equal("sa", copy.UserID);
      Assert.False(copy.Pooling);
      Assert.Equal(5, copy.ConnectTimeout);
      Assert.Equal(100, copy.MaxPoolSize);
      // Setting an unknown keyword through the indexer is expected to throw rather than be stored.
      Assert.Throws<ArgumentException>(() => builder["No Such Keyword"] = "x");
    }

    [Fact]
    public void ConnectionOptionsMapAliasesAndRejectBadValues()
    {
      // Addr and User are alternate keywords that the test expects to land in DataSource and
      // UserId.
      SqlConnection connection = new SqlConnection("Addr=127.0.0.1;Initial Catalog=Shop;User=sa;Connect Timeout=7");

      Assert.Equal("127.0.0.1", connection.DataSource);
      Assert.Equal("Shop", connection.Database);
      Assert.Equal("sa", connection.UserId);
      Assert.Equal(7, connection.ConnectionTimeout);
      // Each of these fails at construction: an ApplicationIntent value outside its set, a
      // non-boolean Pooling value, and an unknown keyword.
      Assert.Throws<ArgumentException>(() => new SqlConnection("Data Source=x;ApplicationIntent=Sideways"));
      Assert.Throws<ArgumentException>(() => new SqlConnection("Data Source=x;Pooling=maybe"));
      Assert.Throws<ArgumentException>(() => new SqlConnection("Data Source=x;Colour=red"));
    }

    [Fact]
    public void ScriptSplitsAtGoAndSemicolonsAndRepeatsForGoCount()
    {
      // GO ends the first batch. In the second batch the semicolon after values (1) splits, while
      // the semicolon in the comment and the one inside quotes do not, and the comment stays
      // attached to the update. GO 3 repeats only the statement just before it (the update, three
      // times, the insert once), and the last batch without GO is still emitted, giving six texts.
      SqlScript script = new SqlScript("create table t (a int)\nGO\ninsert into t values (1); -- one ; two\nupdate t set a = ';'\nGO 3\nselect * from t");

      string[] texts = script.Statements.Select(s => s.Text).ToArray();
      SqlStatementType[] types = script.Statements.Select(s => s.StatementType).ToArray();

      Assert.Equal(new[] { "create table t (a int)", "insert into t values (1)", "-- one ; two\nupdate t set a = ';'",
        "-- one ; two\nupdate t set a = ';'", "-- one ; two\nupdate t set a = ';'", "select * from t" }, texts);
      // Index 2 is the first update copy. The leading comment does not hide its update keyword
      // from the type detection.
      Assert.Equal(SqlStatementType.Update, types[2]);
      Assert.Equal(SqlStatementType.Select, types[5]);
    }

    [Fact]
    public void ScriptStatementTypeFollowsFirstKeyword()
    {
      // Semicolons split the statements, and each statement's type is taken from its first
      // keyword.
      SqlScript script = new SqlScript("exec sp_who;set nocount on;if 1 = 1 print 'x'");

      Assert.Equal(new[] { SqlStatementType.Execute, SqlStatementType.Set, SqlStatementType.If },
        script.Statements.Select(s => s.StatementType).ToArray());
    }

    [Fact]
    public void ParameterScanFindsNamesOutsideStringsCommentsAndBrackets()
    {
      SqlCommand command = new SqlCommand();
      // With ParameterCheck on, assigning CommandText scans it and fills Parameters. [@col],
      // '@text', the block comment and the line comment are skipped, @id is listed once although
      // used twice, and @Name_2 shows that digits and underscores belong to the name.
      command.ParameterCheck = true;
      command.CommandText = "select [@col] from t where a = @id and b = @id or c = '@text' /* @x */ -- @y\n and d = @Name_2";

      Assert.Equal(new[] { "@id", "@Name_2" }, command.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName).ToArray());

      // values given before the text changes stay with their parameters
      command.Parameters["@id"].Value = 7;
      // The test expects the value set on @id to survive the rescan caused by the new text.
      command.CommandText = "select * from t where a = @id";
      Assert.Equal(7, command.Parameters["@id"].Value);
    }

    [Fact]
    public void SelectStatementParsesAndRewritesWhere()
    {
      // Parse keeps top and order by out of Where and splits dbo.Dept d into schema, name and
      // alias. Assigning Where regenerates the text with the other clauses unchanged.
      SqlSelectStatement statement = SqlSelectStatement.Parse("select top 5 d.Id, d.Name from dbo.Dept d where d.Id > 1 order by d.Name");

      Assert.Equal(2, statement.Columns.Count);
      Assert.Equal("Dept", statement.Tables[0].Name);
      Assert.Equal("dbo", statement.Tables[0].Schema);
      Assert.Equal("d", statement.Tables[0].Alias);
      Assert.Equal("d.Id > 1", statement.Where);
      // The union inside the subquery stays part of Where; only the outer order by ends it.
      Assert.Equal("Id in (select Id from u union select Id from v)",
        SqlSelectStatement.Parse("select * from t where Id in (select Id from u union select Id from v) order by Id").Where);
      statement.Where = "d.Id > 2";
      Assert.Equal("select top 5 d.Id, d.Name from dbo.Dept d where d.Id > 2 order by d.Name", statement.ToString());
    }

    [Fact]
    public void RecordCountQueryAndAddWhereRewriteTheSelect()
    {
      // A plain select keeps its where and loses order by. A grouped select is wrapped as derived
      // table t, so count(*) counts groups. A for xml query becomes select 1.
      Assert.Equal("select count(*) from Dept where Id > 5", new CountingCommand().CountSql("select Id, Name from Dept where Id > 5 order by Name"));
      Assert.Equal("select count(*) from (select Name, count(*) from Dept group by Name) t",
        new CountingCommand().CountSql("select Name, count(*) from Dept group by Name order by Name"));
      Assert.Equal("select 1", new CountingCommand().CountSql("select * from Dept order by Id for xml auto"));
      // When a where exists, AddWhere puts both conditions in parentheses and joins them with AND.
      // Otherwise it inserts a where before order by.
      Assert.Equal("select * from Dept where (Id > 5) AND (Name = 'S')", new FilteredTable().Filter("select * from Dept where Id > 5", "Name = 'S'"));
      Assert.Equal("select * from Dept where Name = 'S' order by Id", new FilteredTable().Filter("select * from Dept order by Id", "Name = 'S'"));
    }

    [Fact]
    public void QuotingAndNameSplitting()
    {
      // Names with a space, reserved words and all-digit names get brackets. UnQuote turns ]] back
      // into ], and SplitMultipartName does not split at a dot inside brackets and keeps the
      // brackets.
      Assert.Equal("[Order Details]", SqlUtils.QuoteIfNeeded("Order Details"));
      Assert.Equal("[select]", SqlUtils.QuoteIfNeeded("select"));
      Assert.Equal("[123]", SqlUtils.QuoteIfNeeded("123"));
      Assert.Equal("Dept", SqlUtils.QuoteIfNeeded("Dept"));
      Assert.Equal("a]b", SqlUtils.UnQuote("[a]]b]"));
      Assert.Equal(new[] { "[my.db]", "dbo", "Dept" }, SqlUtils.SplitMultipartName("[my.db].dbo.Dept"));
    }

    [Fact]
    public void MultipartNameParserAlignsPartsToTheRight()
    {
      // Opening quotes '[' and '"' pair with ']' and '"' by position. The result always has four
      // slots aligned to the right, so dbo.p fills only the last two and five parts are rejected.
      Assert.Equal(new[] { "srv", "Shop", "dbo", "Get Orders" },
        MultipartNameParser.ParseMultipartName("srv.[Shop].dbo.\"Get Orders\"", "[\"", "]\"", "CommandText", false));
      Assert.Equal(new[] { null, null, "dbo", "p" }, MultipartNameParser.ParseMultipartName("dbo.p", "[\"", "]\"", "CommandText", false));
      Assert.Throws<ArgumentException>(() => MultipartNameParser.ParseMultipartName("a.b.c.d.e", "[\"", "]\"", "CommandText", false));
    }

    [Fact]
    public void TypeMapperInfersAndConvertsTypes()
    {
      // The SqlType is inferred from the value's CLR type: int, string and byte[] give Int,
      // NVarChar and Binary.
      Assert.Equal(SqlType.Int, new SqlParameter("@a", 42).SqlType);
      Assert.Equal(SqlType.NVarChar, new SqlParameter("@b", "x").SqlType);
      Assert.Equal(SqlType.Binary, new SqlParameter("@c", new byte[] { 1 }).SqlType);
      SqlParameter parameter = new SqlParameter();
      // DbType.Currency maps to Money and reads back as Currency. After switching to NChar, a char
      // array value is expected to read back as a string.
      parameter.DbType = DbType.Currency;
      Assert.Equal(SqlType.Money, parameter.SqlType);
      Assert.Equal(DbType.Currency, parameter.DbType);
      parameter.DbType = DbType.Double;
      parameter.Value = 0.1;
      Assert.Equal(0.1, parameter.Value);
      parameter.SqlType = SqlType.NChar;
      parameter.Value = "abc".ToCharArray();
      Assert.Equal("abc", parameter.Value);
      Assert.Equal(SqlDbType.NVarChar, SqlTypeMapper.ToSqlDbType(SqlTypeMapper.FromSqlDbType(SqlDbType.NVarChar)));
    }

    /// <summary>
    /// A hand-built table using the standard schema column names, so the builder needs no server.
    /// Id is auto-increment but not a key, Code is the key, and only Name allows null.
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
      schema.Rows.Add("Id", "Id", "Dept", "dbo", false, true, false, (int)SqlType.Int, (short)10, (short)255, "int");
      schema.Rows.Add("Code", "Code", "Dept", "dbo", true, false, false, (int)SqlType.Char, (short)255, (short)255, "char");
      schema.Rows.Add("Name", "Name", "Dept", "dbo", false, false, true, (int)SqlType.NVarChar, (short)255, (short)255, "nvarchar");
      return schema;
    }

    [Fact]
    public void CommandBuilderWritesDmlFromTheGivenSchema()
    {
      SqlDataAdapter adapter = new SqlDataAdapter("select Id, Code, Name from dbo.Dept", new SqlConnection("Data Source=127.0.0.1"));
      SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
      builder.SetSchemaTable(DeptSchema());
      // UpdatingFields limits insert and update to Code and Name. Update, built with true, uses
      // column-named parameters, while insert and delete use numbered ones, and both filter on Id.
      builder.UpdatingFields = "Code, Name";

      Assert.Equal("INSERT INTO [dbo].[Dept] ([Code], [Name]) VALUES (@p1, @p2)", builder.GetInsertCommand().CommandText);
      SqlCommand update = builder.GetUpdateCommand(true);
      Assert.Equal("UPDATE [dbo].[Dept] SET [Code] = @Code, [Name] = @Name WHERE [Id] = @Original_Id", update.CommandText);
      // @Original_Id reads the row's original version and takes its SqlType from the schema's
      // ProviderType.
      Assert.Equal(DataRowVersion.Original, update.Parameters["@Original_Id"].SourceVersion);
      Assert.Equal(SqlType.Int, update.Parameters["@Original_Id"].SqlType);
      Assert.Equal("DELETE FROM [dbo].[Dept] WHERE [Id] = @p1", builder.GetDeleteCommand().CommandText);
    }

    [Fact]
    public void ParameterCollectionFindsRemovesAndRejects()
    {
      SqlCommand command = new SqlCommand("select 1");
      SqlParameterCollection parameters = command.Parameters;
      SqlParameter id = parameters.Add("@id", SqlType.Int);
      parameters.AddWithValue("@name", "x");

      // Name lookup ignores case, so @NAME finds @name at index 1. Removing @id shifts @name to
      // index 0.
      Assert.Equal(1, parameters.IndexOf("@NAME"));
      Assert.Same(id, parameters["@id"]);
      parameters.RemoveAt("@id");
      Assert.Equal("@name", parameters[0].ParameterName);
      // The name 'plain text' is rejected, a parameter already in one collection cannot be added
      // to another, and removing an unknown name throws IndexOutOfRangeException.
      Assert.Throws<ArgumentException>(() => parameters.Add("plain text"));
      Assert.Throws<ArgumentException>(() => new SqlCommand().Parameters.Add(parameters[0]));
      Assert.Throws<IndexOutOfRangeException>(() => parameters.RemoveAt("@missing"));
    }

    [Fact]
    public void ExceptionsWrapOnlyClientErrors()
    {
      Exception other = new InvalidOperationException("x");
      // Wrap returns an exception that is not a SqlException unchanged. A SqlException built
      // directly keeps its message and is not fatal.
      Assert.Same(other, SqlException.Wrap(other));
      SqlException exception = new SqlException("failed", other);
      Assert.Equal("failed", exception.Message);
      Assert.False(exception.IsFatalError);

      // Connect Timeout=2 and Pooling=false bound the attempt. Open is expected to throw
      // SqlException and leave the connection Closed.
      using (SqlConnection connection = new SqlConnection("Data Source=127.0.0.1,1;Connect Timeout=2;Pooling=false"))
      {
        SqlException opened = Assert.Throws<SqlException>(() => connection.Open());
        Assert.Equal(ConnectionState.Closed, connection.State);
        Assert.NotEmpty(opened.Message);
      }
    }

    [Fact]
    public void LoaderColumnsNameAndFindColumns()
    {
      SqlLoaderColumnCollection columns = new SqlLoaderColumnCollection();
      // An unnamed column is named Column plus its index, here Column1. Lookup prefers an exact
      // match and otherwise takes a single case-insensitive match. With name and NAME present and
      // no exact match for Name, it throws.
      columns.Add("Id", typeof(int));
      columns.Add(new SqlLoaderColumn());
      columns.Add("name", typeof(string));
      columns.Add("NAME", typeof(string));

      Assert.Equal("Column1", columns[1].Name);
      Assert.Equal(typeof(int), columns["id"].ColumnType);
      Assert.Equal(2, columns.IndexOf("name"));
      Assert.Throws<ArgumentException>(() => columns.IndexOf("Name"));
      Assert.Equal(typeof(string), columns[2].ToDataColumn().DataType);
    }
  }
}
