// Stand-in for Devart.Data.SQLite.SQLiteFunction, SQLiteScalarFunction (plain and generic) and
// SQLiteCollationFunction: each is bound through System.Data.SQLite's BindFunction per name and
// argument count.
using System;
using System.Globalization;
using Inner = System.Data.SQLite;

namespace Devart.Data.SQLite
{
  public abstract class SQLiteFunction : IDisposable
  {
    private readonly string name;
    private readonly int argumentCount;

    protected SQLiteFunction(string name, int argumentCount)
    {
      this.name = name;
      this.argumentCount = argumentCount;
    }

    public string Name
    {
      get { return name; }
    }

    public int ArgumentCount
    {
      get { return argumentCount; }
    }

    internal abstract Inner.FunctionType FunctionType { get; }

    internal abstract object Invoke(object[] args, SQLiteConnection connection);

    internal virtual int CompareValues(string param1, string param2, SQLiteConnection connection)
    {
      throw new NotSupportedException();
    }

    internal void Bind(SQLiteConnection connection)
    {
      connection.InnerConnection.BindFunction(
        new Inner.SQLiteFunctionAttribute(name, argumentCount, FunctionType), new Binding(this, connection));
    }

    /// <summary>
    /// SQLite hands arguments over as long, double, string, byte[] or DBNull; they are converted to
    /// the declared argument type, a missing value to its default.
    /// </summary>
    protected static T ConvertArgument<T>(object value)
    {
      if (value == null || value is DBNull)
        return default(T);
      if (value is T)
        return (T)value;
      Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
      if (type == typeof(Guid))
        return (T)(object)(value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString()));
      if (type == typeof(DateTime) && value is string)
        return (T)(object)DateTime.Parse((string)value, CultureInfo.InvariantCulture);
      if (type == typeof(byte[]) && value is string)
        return (T)(object)System.Text.Encoding.UTF8.GetBytes((string)value);
      return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Results are handed back as the storage classes SQLite knows.
    /// </summary>
    internal static object ConvertResult(object value)
    {
      if (value == null)
        return DBNull.Value;
      if (value is bool)
        return (bool)value ? 1L : 0L;
      if (value is Guid)
        return ((Guid)value).ToByteArray();
      if (value is DateTime)
        return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
      if (value is Enum || value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint)
        return Convert.ToInt64(value, CultureInfo.InvariantCulture);
      if (value is float || value is decimal)
        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
      return value;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    private sealed class Binding : Inner.SQLiteFunction
    {
      private readonly SQLiteFunction function;
      private readonly SQLiteConnection connection;

      public Binding(SQLiteFunction function, SQLiteConnection connection)
      {
        this.function = function;
        this.connection = connection;
      }

      public override object Invoke(object[] args)
      {
        return ConvertResult(function.Invoke(args, connection));
      }

      public override int Compare(string param1, string param2)
      {
        return function.CompareValues(param1, param2, connection);
      }
    }
  }

  public abstract class SQLiteScalarFunction : SQLiteFunction
  {
    protected SQLiteScalarFunction(string name, int argumentCount)
      : base(name, argumentCount)
    {
    }

    internal override Inner.FunctionType FunctionType
    {
      get { return Inner.FunctionType.Scalar; }
    }

    internal override object Invoke(object[] args, SQLiteConnection connection)
    {
      object[] values = new object[args.Length];
      for (int i = 0; i < args.Length; i++)
        values[i] = args[i] is DBNull ? null : args[i];
      return Execute(values, connection);
    }

    protected abstract object Execute(object[] args, SQLiteConnection connection);
  }

  public abstract class SQLiteScalarFunction<TResult> : SQLiteScalarFunction
  {
    protected SQLiteScalarFunction(string name)
      : base(name, 0)
    {
    }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return Execute(connection);
    }

    protected abstract TResult Execute(SQLiteConnection connection);
  }

  public abstract class SQLiteScalarFunction<T1, TResult> : SQLiteScalarFunction
  {
    protected SQLiteScalarFunction(string name)
      : base(name, 1)
    {
    }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return Execute(ConvertArgument<T1>(args[0]), connection);
    }

    protected abstract TResult Execute(T1 arg1, SQLiteConnection connection);
  }

  public abstract class SQLiteScalarFunction<T1, T2, TResult> : SQLiteScalarFunction
  {
    protected SQLiteScalarFunction(string name)
      : base(name, 2)
    {
    }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return Execute(ConvertArgument<T1>(args[0]), ConvertArgument<T2>(args[1]), connection);
    }

    protected abstract TResult Execute(T1 arg1, T2 arg2, SQLiteConnection connection);
  }

  public abstract class SQLiteScalarFunction<T1, T2, T3, TResult> : SQLiteScalarFunction
  {
    protected SQLiteScalarFunction(string name)
      : base(name, 3)
    {
    }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return Execute(ConvertArgument<T1>(args[0]), ConvertArgument<T2>(args[1]), ConvertArgument<T3>(args[2]),
        connection);
    }

    protected abstract TResult Execute(T1 arg1, T2 arg2, T3 arg3, SQLiteConnection connection);
  }

  public abstract class SQLiteScalarFunction<T1, T2, T3, T4, T5, T6, T7, TResult> : SQLiteScalarFunction
  {
    protected SQLiteScalarFunction(string name)
      : base(name, 7)
    {
    }

    protected override object Execute(object[] args, SQLiteConnection connection)
    {
      return Execute(ConvertArgument<T1>(args[0]), ConvertArgument<T2>(args[1]), ConvertArgument<T3>(args[2]),
        ConvertArgument<T4>(args[3]), ConvertArgument<T5>(args[4]), ConvertArgument<T6>(args[5]),
        ConvertArgument<T7>(args[6]), connection);
    }

    protected abstract TResult Execute(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7,
      SQLiteConnection connection);
  }

  public abstract class SQLiteCollationFunction : SQLiteFunction
  {
    protected SQLiteCollationFunction(string name)
      : base(name, 0)
    {
    }

    internal override Inner.FunctionType FunctionType
    {
      get { return Inner.FunctionType.Collation; }
    }

    internal override object Invoke(object[] args, SQLiteConnection connection)
    {
      throw new NotSupportedException();
    }

    internal override int CompareValues(string param1, string param2, SQLiteConnection connection)
    {
      return Compare(param1, param2, connection);
    }

    protected abstract int Compare(string param1, string param2, SQLiteConnection connection);
  }
}
