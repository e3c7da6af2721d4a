/*
 * Keeps the loader's column list as a typed list of DbLoaderColumn and finds columns by position
 * or by name. Name lookup in IndexOf first tries the comparison with a false flag and takes the
 * first hit; only if nothing matches does it retry with a true flag. In that second pass, two hits
 * count as a conflict and raise an ArgumentException. Contains(string) instead uses a
 * case-insensitive string.Compare, returns at the first hit and never fails on duplicates. Every
 * column added through Add or Insert without a name gets the lowest free "ColumnN" name before it
 * is stored.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Devart.Common
{
  [ListBindable(false)]
  public class DbLoaderColumnCollection : CollectionBase, IList, ICollection, IEnumerable
  {
    public DbLoaderColumn this[int index]
    {
      get { return ((DbLoaderColumn)(List[index])); }
      set { List[index] = value; }
    }

    public DbLoaderColumn this[string name]
    {
      get
      {
        // Returns null when no column matches, but IndexOf throws when the second pass finds two
        // matches, so this getter can throw as well.
        int i = IndexOf(name);
        return i < 0 ? null : ((DbLoaderColumn)(List[i]));
      }
      set
      {
        // When nothing matches, the assignment is silently ignored; it never adds a column.
        int i = IndexOf(name);
        if (i >= 0)
          List[i] = value;
      }
    }

    public int Add(DbLoaderColumn value)
    {
      return List.Add(value);
    }

    public void Insert(int index, DbLoaderColumn value)
    {
      List.Insert(index, value);
    }

    public int IndexOf(DbLoaderColumn value)
    {
      return List.IndexOf(value);
    }

    /// <summary>
    /// The -2 code from IndexOfName becomes an ArgumentException. For example, with columns "Id"
    /// and "ID", a lookup of "id" misses the first pass and then hits twice in the second.
    /// </summary>
    public int IndexOf(string name)
    {
      int i = IndexOfName(name);
      if (i == -2)
        throw new ArgumentException(string.Format(global::ResourceMessages.GetString("DbLoader_TwoColunmsExist"), name));
      return i;
    }

    public bool Contains(DbLoaderColumn value)
    {
      return List.Contains(value);
    }

    /// <summary>
    /// Stops at the first case-insensitive match, so with "Id" and "ID" present it returns true
    /// where IndexOf("id") throws.
    /// </summary>
    public bool Contains(string name)
    {
      for (int i = 0; i < List.Count; i++)
      {
        if (string.Compare(((DbLoaderColumn)List[i]).Name, name, true) == 0)
          return true;
      }
      return false;
    }

    public void Remove(DbLoaderColumn value)
    {
      List.Remove(value);
    }

    public void CopyTo(DbLoaderColumn[] array, int index)
    {
      List.CopyTo(array, index);
    }

    /// <summary>
    /// CollectionBase calls this hook for Add and Insert but not for indexer assignment, so only
    /// those two paths get a default name. The name is set on the object itself before it enters
    /// the list.
    /// </summary>
    protected override void OnInsert(int index, object value)
    {
      DbLoaderColumn column = (DbLoaderColumn)value;
      if (Utils.IsEmpty(column.Name))
        column.Name = "Column" + FindNextFreeDefaultName().ToString();
    }

	/// <summary>
	/// -1 = not found, -2 = duplicate found
	/// </summary>
    private int IndexOfName(string name)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      
			// Must return first occurance or -2 if there is more than 1 match.
			int found = -1;	// return code
			for (int i = 0; i < List.Count; i++) {
				if (Utils.Compare(name, this[i].Name, false)) {
					found = i;
					break;
				}
			}

			// Its exact match, no need to go further.
      if (found > -1)
			return found;

			// Reached only when the first pass found nothing; it keeps the first index and
			// switches to -2 on a second hit.
			int foundCaseIns = -1;
			// Need to test case-insensitive.
			for (int i = 0; i < List.Count; i++) {
				if (Utils.Compare(name, this[i].Name, true)) {
					if (foundCaseIns == -1)
						foundCaseIns = i;
					else {
						foundCaseIns = -2;
						break;
					}
				}
			}

			return foundCaseIns;
		}

    /// <summary>
    /// Restarts the scan after each hit, so names found out of order still work. For example, with
    /// "Column2" and "Column1" present, num goes 1→2→3 and 3 is returned. The comparison uses ==
    /// and is case-sensitive.
    /// </summary>
    private int FindNextFreeDefaultName()
    {
      bool success;
      int i;

      int num = 1;
      do
      {
        success = false;
        for (i = 0; i < List.Count; i++)
          if (((DbLoaderColumn)(List[i])).Name == ("Column" + num.ToString()))
          {
            success = true;
            num++;
            break;
          }
      }
      while (success);

      return num;
    }
  }
}
