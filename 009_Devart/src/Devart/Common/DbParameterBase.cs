/*
 * Supports provider parameters and their collection. ParameterValueHolder keeps a value in either
 * its plain form or its provider-typed buffer form, with a flag saying which was set last, and
 * converts to the other form on demand through its converter. DbParameterBase stores the standard
 * parameter properties and tells its owning collection when the name, direction or size changes,
 * which raises OnChange. DbParameterBaseCollection keeps parameters in order and links each
 * DbParameterBase back to itself, so it can't sit in two collections. The collection calls
 * OnChange after each add, insert, replace, remove or clear.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Devart.Data.SqlServer;

namespace Devart.Common
{
  /// <summary>
  /// ParameterValueHolder calls the one-argument GetValue to turn a buffer into a runtime value,
  /// and the two-argument one to turn a runtime value into a buffer.
  /// </summary>
  internal interface IParameterValueConverter
  {
    object GetValue(object sqlValue);
    object GetValue(object value, SqlType sqlType);
    bool IsNullValue(object value);
  }

  /// <summary>
  /// Holds a parameter value on one of two sides: Runtime (plain value) or Buffer (provider typed
  /// value). Reading the other side converts through the owner.
  /// </summary>
  internal class ParameterValueHolder
  {
    private readonly IParameterValueConverter owner;
    /// <summary>
    /// A new holder reads as DBNull from Runtime, since isValue starts true.
    /// </summary>
    private object runtime = DBNull.Value;
    private object buffer;
    /// <summary>
    /// True when Runtime was set last and false when Buffer was; the other field may hold an old
    /// value and is ignored.
    /// </summary>
    private bool isValue = true;

    public ParameterValueHolder(IParameterValueConverter owner)
    {
      this.owner = owner;
    }

    public bool IsValue()
    {
      return isValue;
    }

    public object Runtime
    {
      get
      {
        if (isValue)
          return runtime;
        // An unset or null-valued buffer reads as DBNull instead of being converted.
        if (buffer == null || owner.IsNullValue(buffer))
          return DBNull.Value;
        return owner.GetValue(buffer);
      }
      set
      {
        runtime = value;
        isValue = true;
      }
    }

    public object Buffer
    {
      get
      {
        if (!isValue)
          return buffer;
        // Converted on each read with SqlType.Unknown and not stored, so isValue stays true.
        return owner.GetValue(runtime, SqlType.Unknown);
      }
      set
      {
        buffer = value;
        isValue = false;
      }
    }
  }

  public abstract class DbParameterBase : DbParameter
  {
    private string parameterName = string.Empty;
    private ParameterDirection direction = ParameterDirection.Input;
    private bool isNullable;
    private string sourceColumn = string.Empty;
    private DataRowVersion sourceVersion = DataRowVersion.Current;
    private bool sourceColumnNullMapping;
    private int size;
    private object value;
    internal DbParameterBaseCollection owner;

    public override string ParameterName
    {
      get { return parameterName; }
      set
      {
        // Name, direction and size changes notify the owning collection; setting an equal value
        // raises nothing.
        if (value != parameterName)
        {
          PropertyChanging();
          parameterName = value ?? string.Empty;
        }
      }
    }

    public override ParameterDirection Direction
    {
      get { return direction; }
      set
      {
        if (value != direction)
        {
          PropertyChanging();
          direction = value;
        }
      }
    }

    /// <summary>
    /// Unlike name, direction and size, changing this, the source column, version, null mapping or
    /// value raises no notification.
    /// </summary>
    public override bool IsNullable
    {
      get { return isNullable; }
      set { isNullable = value; }
    }

    public override string SourceColumn
    {
      get { return sourceColumn; }
      set { sourceColumn = value ?? string.Empty; }
    }

    public override DataRowVersion SourceVersion
    {
      get { return sourceVersion; }
      set { sourceVersion = value; }
    }

    public override bool SourceColumnNullMapping
    {
      get { return sourceColumnNullMapping; }
      set { sourceColumnNullMapping = value; }
    }

    public override int Size
    {
      get { return size; }
      set
      {
        if (value != size)
        {
          PropertyChanging();
          size = value;
        }
      }
    }

    public override object Value
    {
      get { return value; }
      set { this.value = value; }
    }

    /// <summary>
    /// Digits after the decimal point of a decimal value; 0 for other values.
    /// </summary>
    protected static byte ValueScale(object value)
    {
      Devart.Data.SqlServer.SqlTypes.SqlDecimal sqlDecimal = value as Devart.Data.SqlServer.SqlTypes.SqlDecimal;
      // A null SqlDecimal counts as scale 0.
      if (sqlDecimal != null)
        return sqlDecimal.IsNull ? (byte)0 : sqlDecimal.Scale;
      if (value is decimal)
        return (byte)((decimal.GetBits((decimal)value)[3] >> 16) & 0xFF);
      return 0;
    }

    /// <summary>
    /// Tells the collection holding the parameter that its command must be prepared again.
    /// </summary>
    protected void PropertyChanging()
    {
      if (owner != null)
        owner.ParameterChanging();
    }
  }

  /// <summary>
  /// Ordered parameter list with lookup by name, ignoring case.
  /// </summary>
  public abstract class DbParameterBaseCollection : DbParameterCollection
  {
    /// <summary>
    /// Untyped list; ValidateType limits its items to ItemType.
    /// </summary>
    private readonly ArrayList items = new ArrayList();

    protected DbParameterBaseCollection()
    {
    }

    protected virtual Type ItemType
    {
      get { return typeof(DbParameter); }
    }

    protected virtual DbCommandBase Parent
    {
      get { return null; }
    }

    protected virtual void ValidateType(object value)
    {
      // Null, or an object that isn't an ItemType, is refused with ArgumentException.
      if (value == null || !ItemType.IsInstanceOfType(value))
        throw new ArgumentException(ResourceMessages.GetString("InvalidParameterType", ItemType.ToString()));
    }

    protected virtual void OnChange()
    {
    }

    internal void ParameterChanging()
    {
      OnChange();
    }

    /// <summary>
    /// Index -1 checks a parameter about to be added. A parameter may stand in one collection only.
    /// </summary>
    protected virtual void Validate(int index, object value)
    {
      ValidateType(value);
      DbParameterBase parameter = value as DbParameterBase;
      // An owned parameter passes only when it already sits at this index of this collection. So
      // adding one that is already in any collection, this one included, throws, and so does
      // assigning it to a different index.
      if (parameter != null && parameter.owner != null && (parameter.owner != this || items.IndexOf(value) != index))
        throw new ArgumentException(ResourceMessages.GetString("InvalidParameterValue", parameter.ParameterName));
    }

    private void Attach(object value)
    {
      DbParameterBase parameter = value as DbParameterBase;
      if (parameter != null)
        parameter.owner = this;
    }

    private static void Detach(object value)
    {
      DbParameterBase parameter = value as DbParameterBase;
      if (parameter != null)
        parameter.owner = null;
    }

    public override int Count
    {
      get { return items.Count; }
    }

    public override object SyncRoot
    {
      get { return items.SyncRoot; }
    }

    public override bool IsFixedSize
    {
      get { return false; }
    }

    public override bool IsReadOnly
    {
      get { return false; }
    }

    public override bool IsSynchronized
    {
      get { return false; }
    }

    public override int Add(object value)
    {
      // Checked before the list changes, so a refused parameter leaves the collection and its
      // owner untouched.
      Validate(-1, value);
      int index = items.Add(value);
      Attach(value);
      OnChange();
      return index;
    }

    public override void AddRange(Array values)
    {
      // Each value goes through Add, so a refused value stops the loop with the earlier ones
      // already added.
      foreach (object value in values)
        Add(value);
    }

    public override void Insert(int index, object value)
    {
      Validate(-1, value);
      // An out-of-range index fails in the list insert, before the parameter is attached.
      items.Insert(index, value);
      Attach(value);
      OnChange();
    }

    public override void Remove(object value)
    {
      // Reference lookup; a parameter that isn't in the list throws ArgumentException instead of
      // being ignored.
      int index = items.IndexOf(value);
      if (index < 0)
        throw new ArgumentException(ResourceMessages.GetString("ArgOutOfRange"));
      RemoveAt(index);
    }

    public override void RemoveAt(int index)
    {
      CheckIndex(index);
      object value = items[index];
      items.RemoveAt(index);
      Detach(value);
      OnChange();
    }

    public override void RemoveAt(string parameterName)
    {
      RemoveAt(CheckName(parameterName));
    }

    public override void Clear()
    {
      // Every parameter is released before the list is emptied, with one OnChange for the whole
      // clear.
      foreach (object value in items)
        Detach(value);
      items.Clear();
      OnChange();
    }

    public override bool Contains(object value)
    {
      return items.Contains(value);
    }

    public override bool Contains(string value)
    {
      return IndexOf(value) >= 0;
    }

    public override int IndexOf(object value)
    {
      return items.IndexOf(value);
    }

    public override int IndexOf(string parameterName)
    {
      // Returns the first match, so with repeated names the earlier parameter wins.
      for (int i = 0; i < items.Count; i++)
        if (Utils.Compare(((DbParameter)items[i]).ParameterName, parameterName))
          return i;
      return -1;
    }

    public override void CopyTo(Array array, int index)
    {
      items.CopyTo(array, index);
    }

    public override IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    private void CheckIndex(int index)
    {
      if (index < 0 || index >= items.Count)
        throw new IndexOutOfRangeException(ResourceMessages.GetString("ArgOutOfRange"));
    }

    protected int CheckName(string parameterName)
    {
      int index = IndexOf(parameterName);
      if (index < 0)
        throw new IndexOutOfRangeException(ResourceMessages.GetString("InvalidParameterValue", parameterName));
      return index;
    }

    protected override DbParameter GetParameter(int index)
    {
      CheckIndex(index);
      return (DbParameter)items[index];
    }

    protected override DbParameter GetParameter(string parameterName)
    {
      int index = IndexOf(parameterName);
      // Unlike the setter by name, a missing name gives null instead of an exception.
      return index < 0 ? null : (DbParameter)items[index];
    }

    protected override void SetParameter(int index, DbParameter value)
    {
      CheckIndex(index);
      // Assigning the parameter already in the slot does nothing and raises no change.
      if (items[index] == value)
        return;
      Validate(index, value);
      Detach(items[index]);
      items[index] = value;
      Attach(value);
      OnChange();
    }

    protected override void SetParameter(string parameterName, DbParameter value)
    {
      SetParameter(CheckName(parameterName), value);
    }

    /// <summary>
    /// Puts the parameter in place of the one of the same name, without checks or notification.
    /// </summary>
    internal void SetRawParameter(DbParameter value)
    {
      // A name that isn't in the list is ignored.
      int index = IndexOf(value.ParameterName);
      if (index < 0)
        return;
      // Detach runs before Attach, so if the same object is put back, its owner still ends up set
      // to this collection.
      Detach(items[index]);
      items[index] = value;
      Attach(value);
    }
  }
}
