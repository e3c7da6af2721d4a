/*
 * Narrows the loader column collection to SqlLoaderColumn for typed indexing, and adds a shortcut
 * that creates a column from a name and a type.
 */
using System;
using System.ComponentModel;

using Devart.Common;

namespace Devart.Data.SqlServer
{
  [ListBindable(false)]
  public class SqlLoaderColumnCollection : DbLoaderColumnCollection
  {
    public SqlLoaderColumnCollection()
    {
    }

    public new SqlLoaderColumn this[int index]
    {
      get { return (SqlLoaderColumn)base[index]; }
      set { base[index] = value; }
    }

    public new SqlLoaderColumn this[string name]
    {
      get { return (SqlLoaderColumn)base[name]; }
      set { base[name] = value; }
    }

    /// <summary>
    /// The new column goes through the base Add, so an empty name still receives a default
    /// "ColumnN" name.
    /// </summary>
    public int Add(string name, Type type)
    {
      SqlLoaderColumn column = new SqlLoaderColumn(name, type);
      return Add(column);
    }
  }
}
