using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Globalization;

using Devart.Common;

namespace Devart.Data.SqlServer
{
  /// <summary>
  /// Provides a means of reading a forward-only stream of rows from a SQL Server database. This class cannot be inherited.
  /// </summary>
  /// <seealso cref="SqlCommand"/>
  /// <seealso cref="SqlConnection"/>
  /// <example>
  /// This example creates a SqlCommand and a SqlDataReader. 
  /// The SqlDataReader is opened using the ExecuteReader of the SqlCommand object 
  /// instance, and then the results are returned to the console window.
  /// <code>
  /// [C#]
  /// public void ReadMyData(string myConnString)
  /// {
  ///    string mySelectQuery = "SELECT ProductID, Name FROM Product";
  ///    SqlConnection myConnection = new SqlConnection(myConnString);
  ///    SqlCommand myCommand = new SqlCommand(mySelectQuery,myConnection);
  ///    myConnection.Open();
  ///    SqlDataReader myReader;
  ///    myReader = myCommand.ExecuteReader();
  ///    while(myReader.Read())
  ///    {
  ///       Console.WriteLine(myReader["ProductID"] + " " + myReader["Name"]);
  ///    }
  ///    // always call Close when done reading.
  ///    myReader.Close();
  ///    // Close the connection when done with it.
  ///    myConnection.Close();
  /// }
  /// </code>
  /// </example>
  
  public class SqlDataReader: DbDataReaderBase, IDataReader, IDisposable, IDataRecord, IEnumerable
  {
    /// <summary>
    /// The constant's spelling is kept as it stands because the string value is used as a key.
    /// </summary>
    const string UdtColumnAsssemblyQualifiedName = "UdtColumnAsssemblyQualifiedName";

    System.Data.SqlClient.SqlDataReader innerDataReader;
    PreparedStatement innerCommand;
    bool commandBehaviorIsSet;
    bool closed;
    SqlConnection connection;
    List<int> nullableGetValueColumns;

    bool isHasRows;
    bool hasRows;
    bool nextResult;
    bool nextResultIsBuffered;

    /// <summary>
    /// Wraps an open SqlClient reader. The command argument supplies only the connection, which is
    /// used for failover and error reporting. Both the inner command and its connection must be
    /// non-null, or construction throws.
    /// </summary>
    internal SqlDataReader(System.Data.SqlClient.SqlDataReader innerReader, PreparedStatement innerCommand, SqlCommand command, bool commandBehaviorIsSet)
      : base(CommandBehavior.Default)
    {
      this.innerDataReader = innerReader;
      this.innerCommand = innerCommand;
      this.commandBehaviorIsSet = commandBehaviorIsSet;
      this.connection = command.Connection;
      nullableGetValueColumns = new List<int>();
      Utils.CheckArgumentNull(innerCommand.GetInnerCommand(), "InnerCommand");
      Utils.CheckArgumentNull(innerCommand.GetInnerCommand().Connection, "Connection");

      // While this handler is attached, a user-defined column type whose assembly cannot be found
      // locally is looked up on the server and loaded from there.
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolve);
      try
      {
        if (!innerDataReader.IsClosed)
        {
          // GetFieldType is called only for its side effect. It makes the runtime resolve every
          // column's type now, while the handler above is attached. Once the handler is detached,
          // later resolution failures are not retried here.
          for (int i = 0; i < innerDataReader.FieldCount; i++)
            innerDataReader.GetFieldType(i);
        }
      }
      finally
      {
        // A new delegate with the same target and method removes the handler added above. It is
        // detached even if resolving a type throws.
        AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(AssemblyResolve);
      }
    }

    /// <summary>
    /// Releases the resources used by SqlDataReader.
    /// </summary>
    ~SqlDataReader()
    {
      Dispose(false);
    }

    void IDisposable.Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// From the finalizer (disposing is false) every exception is swallowed. On an explicit Dispose
    /// only a SqlClient SqlException escapes, wrapped as the provider's SqlException.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (!closed) Close();
        closed = true;
      }
      catch (System.Data.SqlClient.SqlException e)
      {
        if (disposing)
          throw SqlException.Wrap(e);
      }
      catch { }
    }

    /// <summary>
    /// Loads a missing assembly from the server's sys.assembly_files catalog. Any failure,
    /// including an older server or no matching row, yields null so the runtime reports its usual
    /// load error.
    /// </summary>
    Assembly AssemblyResolve(object f_sender, ResolveEventArgs f_args)
    {
      bool openConnection = false;
      System.Data.SqlClient.SqlConnection sqlConnection = null;
      try
      {
        sqlConnection = innerCommand.GetInnerCommand().Connection;
        if (!SqlUtils.IsServer2005OrLater(sqlConnection.ServerVersion))
          return null;

        SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(sqlConnection.ConnectionString);
        // Without MARS the connection cannot run a second command while this reader is still open
        // on it. A cloned connection is therefore opened for the lookup and closed in the finally
        // block.
        bool createNewConnection = !connectionStringBuilder.MultipleActiveResultSets;
        if (createNewConnection)
        {
          sqlConnection = (System.Data.SqlClient.SqlConnection)((ICloneable)sqlConnection).Clone();
          openConnection = true;
        }

        if (openConnection)
          sqlConnection.Open();

        // The argument tells the command factory whether the command shares the reader's
        // connection. It is true only when MARS lets the original connection be reused.
        using (System.Data.SqlClient.SqlCommand cmd = this.innerCommand.CreateCommand(!createNewConnection))
        {
          cmd.Connection = sqlConnection;
          cmd.CommandText =
            "select files.content AS [FileBytes]" + Environment.NewLine +
            "from sys.assembly_files files, sys.assemblies asms" + Environment.NewLine +
            "where asms.assembly_id = files.assembly_id" + Environment.NewLine +
            "and Upper(asms.clr_name) LIKE @assemblyNamePattern";
          // The pattern is case-insensitive and matches the requested name as a prefix. For
          // example, a request for "MyTypes" becomes the pattern "MYTYPES%".
          cmd.Parameters.AddWithValue("@assemblyNamePattern", f_args.Name.ToUpperInvariant() + "%");
          if (!Utils.IsNull(cmd.ExecuteScalar()))
            return Assembly.Load((byte[])cmd.ExecuteScalar());
        }
        return null;
      }
      catch { return null; }
      finally
      {
        // Only a connection opened by this method is closed. The reader's own connection is left
        // as it was.
        if (openConnection && sqlConnection != null)
          sqlConnection.Close();
      }
    }

    /// <summary>
    /// Every row handed out by the inner reader counts as valid.
    /// </summary>
    protected override bool IsValidRow
    {
      get { return true; }
    }

    internal void SetSchemaTable(DataTable newSchemaTable)
    {
      schemaTable = newSchemaTable;
    }

    public override void Close()
    {
      // Close can be called any number of times. Only the first call releases the inner reader and
      // the command.
      if (!closed)
      {
        try
        {
          try
          {
            if (innerDataReader != null)
              innerDataReader.Close();
          }
          catch (InvalidOperationException)
          {
            // DataReader has been closed already.
          }

          // The reader is marked closed before the command is released. A failure during release
          // therefore still leaves the reader closed and does not close the inner reader again.
          closed = true;

          if (innerCommand != null)
          {
            innerCommand.Release(commandBehaviorIsSet);
            innerCommand.ReleaseResources(true);
            // The reference is cleared so the command is released only once, and so ParentCommand
            // and NextResult see that it is gone.
            innerCommand = null;
          }
        }
        catch (System.Data.SqlClient.SqlException e)
        {
          throw SqlException.Wrap(e);
        }
      }
    }

    public override bool Read()
    {
      using (connection.LocalFailoverManager.StartUse())
      {
        try
        {
          // A row already fetched by HasRows is returned here once, without advancing. This keeps
          // the first row from being skipped when HasRows was checked before reading.
          if (!nextResultIsBuffered)
          {
            hasRows = innerDataReader.Read();
            if (!isHasRows)
              nextResult = hasRows;
            // After any real Read, HasRows and EndOfData stop pre-reading and rely on the stored
            // results.
            isHasRows = true;
            return hasRows;
          }

          nextResultIsBuffered = false;
          return nextResult;
        }
        catch (InvalidOperationException ex)
        {
          // Misuse of the inner reader, such as reading after close, surfaces as the provider's
          // SqlException.
          throw new SqlException(ex.Message, ex);
        }
        catch (System.Data.SqlClient.SqlException SqlEx)
        {
          // Server errors are reported in this order: failover handling, then the connection error
          // event, then cleanup of a transaction the server may have dropped. The wrapped error is
          // rethrown afterwards.
          Exception ex = SqlException.Wrap(SqlEx);
          connection.LocalFailoverManager.DoLocalFailoverEvent(this.connection, ConnectionLostCause.Read, RetryMode.Raise, ex);
          connection.RaiseConnectionError(ex);
          connection.HandleZombiedTransaction();

          throw ex;
        }
      }
    }

    public override bool NextResult()
    {

      // The cached schema and the byte-fallback column list describe the current result set only.
      // They are cleared before moving on, because the same ordinals can mean different columns in
      // the next set.
      schemaTable = null;
      nullableGetValueColumns.Clear();
      isHasRows = false;
      hasRows = false;
      nextResult = false;
      nextResultIsBuffered = false;

      using (connection.LocalFailoverManager.StartUse())
      {
        try
        {
          // The source command is marked as active only while the inner reader advances. The
          // finally block clears it even when NextResult throws.
          if (innerCommand != null)
            connection.ActiveCommand = innerCommand.GetSourceCommand();

          try
          {
            return innerDataReader.NextResult();
          }
          finally
          {
            connection.ActiveCommand = null;
          }
        }
        catch (System.Data.SqlClient.SqlException SqlEx)
        {
          Exception ex = SqlException.Wrap(SqlEx);
          connection.LocalFailoverManager.DoLocalFailoverEvent(this.connection, ConnectionLostCause.Read, RetryMode.Raise, ex);
          connection.RaiseConnectionError(ex);
          connection.HandleZombiedTransaction();

          throw ex;
        }
      }
    }

    /// <summary>
    /// Gets the connection.
    /// </summary>
    internal SqlConnection Connection
    {
      get { return connection; }
    }

    internal SqlCommand ParentCommand
    {
      get
      {
        if (innerCommand != null)
          return innerCommand.GetSourceCommand();
        return null;
      }
    }

    /// <summary>
    /// The columns are cloned rather than moved, because a DataColumn can belong to only one
    /// DataTable.
    /// </summary>
    protected override void FillSchemaTable(DataTable dataTable)
    {
      dataTable.Columns.Clear();

      DataTable fromSchemaTable = GetSchemaTable();
      if (fromSchemaTable != null)
      {
        DataColumn[] fromSchemaTableCols = new DataColumn[fromSchemaTable.Columns.Count];
        fromSchemaTable.Columns.CopyTo(fromSchemaTableCols, 0);
        for (int i = 0; i < fromSchemaTableCols.Length; i++)
        {
          DataColumn col = SqlUtils.CloneColumn(fromSchemaTableCols[i]);
          dataTable.Columns.Add(col);
        }

        SqlUtils.CopyRows(dataTable, fromSchemaTable.Rows);
      }
    }

    /// <summary>
    /// Builds the schema from the inner reader. Hidden columns are dropped, and the
    /// provider-specific type column is rewritten to hold this provider's SQL types.
    /// </summary>
    DataTable GetSchemaTable()
    {
      DataTable result = innerDataReader.GetSchemaTable();
      if (result != null)
      {
        result.Columns.Add("SqlDirectSpecificType", typeof(Type));
        // Rows are walked from the end because hidden rows are removed during the loop. Walking
        // forward would skip the row that follows each removed one.
        for (int i = result.Rows.Count - 1; i >= 0; i--)
        {
          DataRow row = result.Rows[i];
          if (row[SchemaTableOptionalColumn.IsHidden] != DBNull.Value && Convert.ToBoolean(row[SchemaTableOptionalColumn.IsHidden]))
            result.Rows.RemoveAt(i);
          else if (result.Columns.Contains(SqlUtils.ProviderSpecificDataTypeColumnName))
          {
            // A null provider type leaves the column typed as object in both type columns, so
            // consumers never see a null type.
            object providerType = row[SqlUtils.ProviderSpecificDataTypeColumnName];
            if (!Utils.IsNull(providerType))
            {
              Type sqlDataType = SqlTypeMapper.ToDevartType((Type)providerType);
              row["SqlDirectSpecificType"] = sqlDataType;
            }
            else
            {
              row["SqlDirectSpecificType"] = typeof(object);
              if (Utils.IsNull(row[SchemaTableColumn.DataType]))
              {
                // DataType is read-only in the returned schema. It is unlocked just long enough to
                // write object and is then locked again.
                result.Columns[SchemaTableColumn.DataType].ReadOnly = false;
                row[SchemaTableColumn.DataType] = typeof(object);
                result.Columns[SchemaTableColumn.DataType].ReadOnly = true;
              }
            }
          }
        }
        result.Columns["BaseTableName"].ReadOnly = true;
        // The original column is removed before the new one is renamed. Two columns cannot share a
        // name.
        result.Columns.Remove(SqlUtils.ProviderSpecificDataTypeColumnName);
        result.Columns["SqlDirectSpecificType"].ColumnName = SqlUtils.ProviderSpecificDataTypeColumnName;
      }
      return result;
    }

    public IDataReader GetData(int i)
    {
      return innerDataReader.GetData(i);
    }

    /// <summary>
    /// Gets the name of the specified column.
    /// </summary>
    /// <param name="i">The column to find.</param>
    /// <returns>The name of the specified column.</returns>
    public override string GetName(int i)
    {
      return innerDataReader.GetName(i);
    }

    /// <summary>
    /// Gets the column ordinal, given the name of the column.
    /// </summary>
    /// <param name="name">The name of the column.</param>
    /// <returns>The zero-based column ordinal.</returns>
    public override int GetOrdinal(string name)
    {
      return innerDataReader.GetOrdinal(name);
    }

    /// <summary>
    /// Gets the type that is the data type of the object.
    /// </summary>
    /// <param name="i">The column to find.</param>
    /// <returns>The System.Type that is the data type of the object.</returns>
    public override Type GetFieldType(int i)
    {
      // A null type, which can occur for unresolved user-defined types, is reported as object.
      Type result = innerDataReader.GetFieldType(i);
      if (result == null)
        result = typeof(object);
      return result;
    }

    /// <summary>
    /// Gets the data type of the specified column.
    /// </summary>
    /// <param name="i">The zero-based column ordinal.</param>
    /// <returns>The data type information for the specified field.</returns>
    public override string GetDataTypeName(int i)
    {
      return innerDataReader.GetDataTypeName(i);
    }

    /// <summary>
    /// Gets a value that indicates whether the column contains nonexistent or missing values.
    /// </summary>
    /// <param name="i">The zero-based column ordinal.</param>
    /// <returns><b>true</b> if the specified column is equivalent to System.DBNull; otherwise <b>false</b>.</returns>
    public override bool IsDBNull(int i)
    {
      return innerDataReader.IsDBNull(i);
    }

    /// <summary>
    /// Gets the value of the specified column as a string.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override string GetString(int i)
    {
      // Values are read as objects and converted, so a column of a different but convertible type
      // is still accepted.
      return Convert.ToString(innerDataReader.GetValue(i));
    }

    /// <summary>
    /// Gets the value of the specified column as a 16-bit signed integer.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Int16 GetInt16(int i)
    {
      // The invariant culture makes string values parse the same way whatever the current culture
      // is. For example, "1,5" is not read as one and a half.
      return Convert.ToInt16(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a 32-bit signed integer.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Int32 GetInt32(int i)
    {
      return Convert.ToInt32(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a 64-bit signed integer.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Int64 GetInt64(int i)
    {
      return Convert.ToInt64(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a double-precision floating point number.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Double GetDouble(int i)
    {
      return Convert.ToDouble(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a single-precision floating point number.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Single GetFloat(int i)
    {
      return Convert.ToSingle(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a System.Decimal object.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Decimal GetDecimal(int i)
    {
      return Convert.ToDecimal(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a DateTime object.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override DateTime GetDateTime(int i)
    {
      return Convert.ToDateTime(innerDataReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat);
    }

    /// <summary>
    /// Gets the value of the specified column as a byte.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override byte GetByte(int i)
    {
      return Convert.ToByte(innerDataReader.GetValue(i));
    }

    /// <summary>
    /// Gets the value of the specified column as a single character.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override char GetChar(int i)
	  {
		  return Convert.ToChar(innerDataReader.GetValue(i));
	  }

    /// <summary>
    /// Gets the value of the specified column as a Boolean.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override bool GetBoolean(int i)
    {
      return Convert.ToBoolean(innerDataReader.GetValue(i));
    }

    /// <summary>
    /// Gets the value of the specified column as a globally-unique identifier (GUID).
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override Guid GetGuid(int i)
    {
      return innerDataReader.GetGuid(i);
    }

    /// <summary>
    /// Reads a stream of bytes from the specified column, starting at location indicated 
    /// by dataIndex, into the buffer, starting at the location indicated by bufferIndex.
    /// </summary>
    /// <param name="i">The zero-based column ordinal.</param>
    /// <param name="fieldOffset">The index within the field from which to begin the read operation.</param>
    /// <param name="buffer">The buffer into which to read the stream of bytes.</param>
    /// <param name="bufferOffset">The index for buffer to begin the read operation.</param>
    /// <param name="length">The maximum length to copy into the buffer.</param>
    /// <returns>The actual number of bytes read.</returns>
    public override long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length)
    {
      return innerDataReader.GetBytes(i, fieldOffset, buffer, bufferOffset, length);
    }

    /// <summary>
    /// Reads a stream of characters from the specified column, starting at location indicated by dataIndex, 
    /// into the buffer, starting at the location indicated by bufferIndex.
    /// </summary>
    /// <param name="i">The zero-based column ordinal.</param>
    /// <param name="fieldOffset">The index within the row from which to begin the read operation.</param>
    /// <param name="buffer">The buffer into which to read the stream of bytes.</param>
    /// <param name="bufferOffset">The index for buffer to begin the read operation.</param>
    /// <param name="length">The maximum length to copy into the buffer.</param>
    /// <returns>The actual number of characters read.</returns>
	  public override long GetChars(int i, long fieldOffset, char[] buffer, int bufferOffset, int length)
	  {
      return innerDataReader.GetChars(i, fieldOffset, buffer, bufferOffset, length);
	  }

    /// <summary>
    /// Gets the value of the specified column as an object.
    /// </summary>
    /// <param name="i">The column to be retrieved.</param>
    /// <returns>The value of the specified column.</returns>
    public override object GetValue(int i)
    {
      // A column whose user-defined type once failed to load is read as raw bytes from then on,
      // until NextResult clears the list.
      if (nullableGetValueColumns.Contains(i))
        return GetNullableValue(i);
      else
      {
        try
        {
          // FileNotFoundException here means the column's user-defined type assembly could not be
          // loaded, even after the server lookup.
          return innerDataReader.GetValue(i);
        }
        catch (System.IO.FileNotFoundException)
        {
          nullableGetValueColumns.Add(i);
          return GetNullableValue(i);
        }
      }
    }

    /// <summary>
    /// Returns the column's raw bytes, or null (not DBNull) when the value is database NULL.
    /// </summary>
    byte[] GetNullableValue(int i)
    {
      if (innerDataReader.IsDBNull(i))
        return null;

      List<byte> resultData = new List<byte>();
      const int bufferSize = 512;
      byte[] buffer = new byte[bufferSize];
      long offset = 0;
      while (true)
      {
        // Reads in 512-byte chunks until GetBytes returns zero. For example, a 1,200-byte value is
        // read as 512, 512 and 176 bytes, and then a final call returns zero.
        long retBytes = innerDataReader.GetBytes(i, offset, buffer, 0, bufferSize);
        if (retBytes == 0) break;
        offset += retBytes;
        for (int is1 = 0; is1 < retBytes; is1++)
        {
          resultData.Add(buffer[is1]);
        }
      }
      return resultData.ToArray();
    }

    /// <summary>
    /// Populates the array with the column values of the current row.
    /// </summary>
    /// <param name="values">An array of System.Object into which to copy the column values.</param>
    /// <returns>The number of instances of System.Object in the array.</returns>
    public override int GetValues(object[] values)
    {
      AssertReaderIsOpen("GetValues");
      AssertReaderHasData();

      if (values == null)
        throw new ArgumentNullException("values");

      // Copies no more than the smaller of the column count and the array length. For example, 5
      // columns into an array of 3 fills 3 slots and returns 3. Extra array slots are left
      // untouched.
      int i = FieldCount;
      if (values.Length < i)
        i = values.Length;
      for (int j = 0; j < i; j++)
      {
        values[j] = this.GetValue(j);
      }
      return i;
    }

    /// <summary>
    /// The enumerator works over the inner reader, so enumerated records carry SqlClient values
    /// rather than converted ones.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return new System.Data.Common.DbEnumerator(InnerDataReader);
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBinary GetSqlBinary(int i)
    {
      // Each typed getter converts the SqlClient value to this provider's matching SqlTypes value.
      // The cast fails if the mapper returns a different type.
      return (Devart.Data.SqlServer.SqlTypes.SqlBinary)ConvertValue(InnerDataReader.GetSqlBinary(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBinary GetSqlBinary(string name)
    {
      return GetSqlBinary(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBoolean GetSqlBoolean(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlBoolean)ConvertValue(InnerDataReader.GetSqlBoolean(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBoolean GetSqlBoolean(string name)
    {
      return GetSqlBoolean(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlByte GetSqlByte(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlByte)ConvertValue(InnerDataReader.GetSqlByte(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlByte GetSqlByte(string name)
    {
      return GetSqlByte(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBytes GetSqlBytes(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlBytes)ConvertValue(InnerDataReader.GetSqlBytes(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlBytes GetSqlBytes(string name)
    {
      return GetSqlBytes(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlChars GetSqlChars(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlChars)ConvertValue(InnerDataReader.GetSqlChars(i));
    }
    
    public Devart.Data.SqlServer.SqlTypes.SqlChars GetSqlChars(string name)
    {
      return GetSqlChars(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDateTime GetSqlDateTime(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlDateTime)ConvertValue(InnerDataReader.GetSqlDateTime(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDateTime GetSqlDateTime(string name)
    {
      return GetSqlDateTime(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDecimal GetSqlDecimal(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlDecimal)ConvertValue(InnerDataReader.GetSqlDecimal(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDecimal GetSqlDecimal(string name)
    {
      return GetSqlDecimal(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDouble GetSqlDouble(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlDouble)ConvertValue(InnerDataReader.GetSqlDouble(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlDouble GetSqlDouble(string name)
    {
      return GetSqlDouble(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlGuid GetSqlGuid(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlGuid)ConvertValue(InnerDataReader.GetSqlGuid(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlGuid GetSqlGuid(string name)
    {
      return GetSqlGuid(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt16 GetSqlInt16(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlInt16)ConvertValue(InnerDataReader.GetSqlInt16(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt16 GetSqlInt16(string name)
    {
      return GetSqlInt16(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt32 GetSqlInt32(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlInt32)ConvertValue(InnerDataReader.GetSqlInt32(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt32 GetSqlInt32(string name)
    {
      return GetSqlInt32(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt64 GetSqlInt64(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlInt64)ConvertValue(InnerDataReader.GetSqlInt64(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlInt64 GetSqlInt64(string name)
    {
      return GetSqlInt64(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlMoney GetSqlMoney(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlMoney)ConvertValue(InnerDataReader.GetSqlMoney(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlMoney GetSqlMoney(string name)
    {
      return GetSqlMoney(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlSingle GetSqlSingle(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlSingle)ConvertValue(InnerDataReader.GetSqlSingle(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlSingle GetSqlSingle(string name)
    {
      return GetSqlSingle(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlString GetSqlString(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlString)ConvertValue(InnerDataReader.GetSqlString(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlString GetSqlString(string name)
    {
      return GetSqlString(GetOrdinal(name));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlXml GetSqlXml(int i)
    {
      return (Devart.Data.SqlServer.SqlTypes.SqlXml)ConvertValue(InnerDataReader.GetSqlXml(i));
    }

    public Devart.Data.SqlServer.SqlTypes.SqlXml GetSqlXml(string name)
    {
      return GetSqlXml(GetOrdinal(name));
    }

    /// <summary>
    /// Uses the same byte fallback for unloadable user-defined types as GetValue, so the result is
    /// either a converted SqlTypes value or a byte array.
    /// </summary>
    public object GetSqlValue(int i)
    {
      if (nullableGetValueColumns.Contains(i))
        return GetNullableValue(i);
      else
      {
        try
        {
          return ConvertValue(InnerDataReader.GetSqlValue(i));
        }
        catch (System.IO.FileNotFoundException)
        {
          nullableGetValueColumns.Add(i);
          return GetNullableValue(i);
        }
      }
    }

    public object GetSqlValue(string name)
    {
      return GetSqlValue(GetOrdinal(name));
    }

    public int GetSqlValues(object[] values)
    {
      AssertReaderIsOpen("GetSqlValues");
      AssertReaderHasData();

      if (values == null)
        throw new ArgumentNullException("values");

      int i = FieldCount;
      if (values.Length < i)
        i = values.Length;
      for (int j = 0; j < i; j++)
      {
        values[j] = this.GetSqlValue(j);
      }
      return i;
    }

    public override object GetProviderSpecificValue(int i)
    {
      if (nullableGetValueColumns.Contains(i))
        return GetNullableValue(i);
      else
      {
        try
        {
          return ConvertValue(InnerDataReader.GetProviderSpecificValue(i));
        }
        catch (System.IO.FileNotFoundException)
        {
          nullableGetValueColumns.Add(i);
          return GetNullableValue(i);
        }
      }
    }

    public override Type GetProviderSpecificFieldType(int i)
    {
      Type result = innerDataReader.GetProviderSpecificFieldType(i);
      if (result == null)
        return typeof(object);
      // Maps the type to this provider's SqlTypes, matching what GetProviderSpecificValue returns
      // and the provider-specific type in the schema table.
      return SqlTypeMapper.ToDevartType(result);
    }

    public override int GetProviderSpecificValues(object[] values)
    {
      AssertReaderIsOpen("GetProviderSpecificValues");
      AssertReaderHasData();

      if (values == null)
        throw new ArgumentNullException("values");

      int i = FieldCount;
      if (values.Length < i)
        i = values.Length;
      for (int j = 0; j < i; j++)
      {
        values[j] = this.GetProviderSpecificValue(j);
      }
      return i;
    }

    internal object ConvertValue(object value)
    {
      // A null result from the mapper means the value has no provider type. It is raised as a
      // SqlException instead of being returned.
      object result = SqlTypeMapper.ToSqlTypesValue(value);
      if (result == null)
        throw new SqlException(ResourceMessages.GetString("CanNotConvertParamValue", value.GetType().FullName, value == null ? "null" : value.GetType().FullName));
      return result;
    }

    /// <summary>
    /// Gets the number of nested levels in the row.
    /// </summary>
    /// <value>The number of nested levels in the row.</value>
    public override int Depth
    {
      get { return innerDataReader.Depth; }
    }

    public override bool IsClosed
    {
      get
      {
        // A reader that was never given an inner reader counts as closed.
        if (innerDataReader == null)
          return true;
        return innerDataReader.IsClosed;
      }
    }

    /// <summary>
    /// Gets the number of rows affected by the SQL statement.
    /// </summary>
    /// <value>The number of rows affected by the SQL statement.</value>
    public override int RecordsAffected
    {
      get { return innerDataReader.RecordsAffected; }
    }

    /// <summary>
    /// Gets the number of columns in the row.
    /// </summary>
    /// <value>The number of columns in the row.</value>
    public override int FieldCount
    {
      get { return innerDataReader.FieldCount; }
    }

    public override int VisibleFieldCount
    {
      get { return innerDataReader.VisibleFieldCount; }
    }

    public System.Data.SqlClient.SqlDataReader InnerDataReader
    {
      get { return innerDataReader; }
    }

    public override bool EndOfData
    {
      get
      {
        // Before the first Read this defers to HasRows, which may pre-read a row. After that, it
        // reflects the result of the last Read.
        if (!isHasRows)
          return !HasRows;
        return !hasRows;
      }
    }

    public override bool HasRows
    {
      get
      {
        // The only way to learn whether rows exist is to read one. The outcome is stored and
        // replayed by the next Read.
        if (!isHasRows)
        {
          try
          {
            nextResult = Read();
          }
          catch (Exception ex)
          {
            throw SqlException.Wrap(ex);
          }

          nextResultIsBuffered = true;
        }

        // Once any Read has happened, this returns the stored result of the first read. It is not refreshed
        // by later reads.
        return nextResult;
      }
    }

    public override DateTimeOffset GetDateTimeOffset(int i)
    {
      return FrameworkSpecificFactory.Instance.ReadDateTimeOffset(innerDataReader, i);
    }

    public TimeSpan GetTimeSpan(int i)
    {
      return FrameworkSpecificFactory.Instance.ReadTimeSpan(innerDataReader, i);
    }

    public TimeSpan GetTimeSpan(string name)
    {
      return GetTimeSpan(GetOrdinal(name));
    }
  }
}
