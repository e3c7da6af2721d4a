/*
 * Loads named sets of constants from include files, resolves inheritance between the sets and
 * writes them back in the same format. An unindented line starts a set, written as 'Name' or 'Name
 * : Ancestors'. Each following line that begins with a space adds one constant to that set. After
 * all files are read, every set receives its ancestors' constants and is sorted. Lookups of sets
 * and constants are case-insensitive through hashtables keyed by upper-invariant names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;

namespace Devart.Shell
{
	/// <summary>
	/// Represents a named constant set including inherited constants.
	/// </summary>
	class ConstantSet
	{
		public string Name;
    /// <summary>
    /// Semicolon-separated ancestor names, accumulated by the Ancestor setter.
    /// </summary>
    String ancestor;
		public List<string> Constants;
		/// <summary>
		/// Maps each constant in upper-invariant form to this set for case-insensitive tests, while
		/// Constants keeps the original spelling.
		/// </summary>
		Hashtable table;
		ConstantSetCollection collection;

		/// <summary>
		/// Initializes a new instance of the <see cref="ConstantSet"/> class with the specified name.
		/// </summary>
		public ConstantSet(string name, ConstantSetCollection collection)
		{
			Name = name; 
			Constants = new List<string>();
			table = new Hashtable();
			this.collection = collection;
			collection.OnConstAdded(name);
		}

    public string Ancestor
    {
      get { return ancestor; }
      set
			{
				// Assigning appends rather than replaces, and skips a value already present as a
				// substring. An empty value never changes a non-empty list, because every string
				// contains the empty string.
				if (string.IsNullOrEmpty(ancestor))
					ancestor = value;
				else
				{
					if (!ancestor.Contains(value))
						ancestor = ancestor + ";" + value;
				}
      }
    }

    /// <summary>
    /// Checks whether the specified constant exists in the list.
    /// </summary>
    public bool HasConstant(string constant)
    {
      return table[constant.ToUpperInvariant()] != null;
    }

    /// <summary>
    /// Adds the constant to the constant set.
    /// </summary>
    public void AddConstant(string constant)
    {
      // Duplicates are detected case-insensitively, and the first spelling added is the one kept.
      if (table[constant.ToUpperInvariant()] == null)
      {
        table[constant.ToUpperInvariant()] = this;
        Constants.Add(constant);
        collection.OnConstAdded(constant);
      }
    }

    public override int GetHashCode()
    {
      // Folds the name and each constant in list order, so the same constants in another order
      // give another value.
      int result = Name.GetHashCode();
      foreach (string constant in Constants)
      {
        result = result * constant.GetHashCode() + 583708721;
      }
      return result;
    }
    
	}

  class ConstantSetCollection : System.Collections.CollectionBase
  {
    /// <summary>
    /// Sets keyed by upper-invariant name, while InnerList keeps them in creation order for
    /// enumeration.
    /// </summary>
    Hashtable table;
		/// <summary>
		/// Marks every set name and constant name seen through any set; the values are only
		/// non-null markers.
		/// </summary>
		Hashtable constTable;

		/// <summary>
		/// Initializes a new instance of the <see cref="ConstantSetCollection"/> class.
		/// </summary>
		public ConstantSetCollection()
    { 
      table = new Hashtable();
			constTable = new Hashtable();
    }

    /// <summary>
    /// Gets the ConstantSet based on the specified name.
    /// </summary>
    /// <param name="name">Name of the constant set.</param>
    /// <returns>Ebsed on the specified name object.</returns>
    public ConstantSet this[string name]
		{
			// An unknown name creates, registers and returns a new empty set, so this indexer
			// never returns null.
			get { return GetConstantSet(name, true); }
    }

    /// <summary>
    /// With createNew false, an unknown name gives null, which lets ancestor resolution skip
    /// missing sets.
    /// </summary>
    private ConstantSet GetConstantSet(string name, bool createNew)
    {
      ConstantSet result = table[name.ToUpperInvariant()] as ConstantSet;
      if (result == null && createNew)
      {
        result = new ConstantSet(name, this);
        table[name.ToUpperInvariant()] = result;
        InnerList.Add(result);
      }
      return result;
    }

		public bool HasConstant(string name)
		{
			return constTable[name.ToUpperInvariant()] != null;
		}

		internal void OnConstAdded(string name)
		{
			constTable[name.ToUpperInvariant()] = this;
		}

		public override int GetHashCode()
		{
			int result = (int)0x473F10C1;
			foreach (ConstantSet set in table.Values)
			{
				// Sets whose name starts with '#' do not affect the result.
				if (set.Name[0] != '#')
					result = result * set.GetHashCode() + (int)0x183422AB;
			}
			return result;
		}

    /// <summary>
    /// incFiles may list several files separated by ';'. A header that names an existing set, from
    /// this or an earlier file, continues that set and appends its ancestors.
    /// </summary>
    public void Load(string incFiles)
    {
      string[] incFileNames = incFiles.Trim().Split(';');
      foreach (string fileName in incFileNames)
      {
        using(StreamReader sr = new StreamReader(fileName))
        {
          ConstantSet currentSet = null;
          while (!sr.EndOfStream)
          {
            string line = sr.ReadLine();
            if (line == null) break;

            string trimmedLine = line.Trim();

            // Constant lines found before the first header are ignored.
            if (line.StartsWith(" "))
            {
              if (currentSet != null)
              {
                string constName = trimmedLine.Trim();
                if (!string.IsNullOrEmpty(constName))
                  currentSet.AddConstant(constName);
              }
            }
            else
            {
              if (trimmedLine != string.Empty)
              {
                string setName;
                string setAncestor = string.Empty;
                int delimiterPos = trimmedLine.IndexOf(':');
                // A colon in the first position is not a delimiter, so the whole line becomes the
                // set name.
                if (delimiterPos > 0)
                {
                  setName = trimmedLine.Substring(0, delimiterPos).Trim();
                  setAncestor = trimmedLine.Substring(delimiterPos + 1).Trim();
                }
                else
                  setName = trimmedLine.Trim();

                currentSet = this[setName];
                currentSet.Ancestor = setAncestor;
              }
            }
          }
        }
      }

			// add inherited constants

			List<ConstantSet> inProgress = new List<ConstantSet>();
			// Inheritance runs only after every file is read, so an ancestor may be defined later
			// or in another file.
			List<ConstantSet> processed = new List<ConstantSet>();
			foreach (ConstantSet set in this)
			{
				AddInheritedConstants(set, inProgress, processed);
			}

			// Sort constants
			foreach (object o in this)
			{
				(o as ConstantSet).Constants.Sort();
			}
    }

    /// <summary>
    /// Writes each header and ancestors, then the constants indented by one space, with a blank
    /// line between sets. Constants held by a direct ancestor are left out because Load re-adds
    /// them.
    /// </summary>
    public void Save(string filePath)
    {
      StringBuilder sb = new StringBuilder();
      
      foreach (ConstantSet set in this)
      {
        if (sb.Length > 0)
          sb.AppendLine();

        sb.Append(set.Name);
        if (!string.IsNullOrEmpty(set.Ancestor))
          sb.Append(" : ").Append(set.Ancestor);

        sb.AppendLine();

        foreach (string constant in set.Constants)
        {
					if (!InheritsConstant(set, constant))
	          sb.Append(" ").AppendLine(constant);
        }
      }

      // Perform content comparison before save to minimize modifications

      string newContent = sb.ToString();
      // The file is rewritten only when its text differs.
      if (File.Exists(filePath))
      {
        string oldContent = File.ReadAllText(filePath);
        if (newContent == oldContent)
          return;
      }
      File.WriteAllText(filePath, newContent);
    }

    /// <summary>
    /// Only direct ancestors are checked; after Load their lists already include everything they
    /// inherited.
    /// </summary>
    private bool InheritsConstant(ConstantSet set, string constant)
    {
      if (string.IsNullOrEmpty(set.Ancestor))
        return false;

      string[] setAncestors = set.Ancestor.Split(';');
      foreach (string ancestorName in setAncestors)
      {
				ConstantSet ancestorSet = GetConstantSet(ancestorName, false);
        if (ancestorSet != null && ancestorSet.HasConstant(constant))
          return true;
      }
      return false;
    }

		/// <summary>
		/// Depth-first: each ancestor is completed before its constants are copied, so constants
		/// pass through any number of levels. inProgress holds the current path, so 'A : B' with 'B
		/// : A' throws. processed resolves each set once.
		/// </summary>
		private void AddInheritedConstants(ConstantSet set, List<ConstantSet> inProgress, List<ConstantSet> processed)
		{
			if (processed.Contains(set))
				return;

			inProgress.Add(set);

			if (!string.IsNullOrEmpty(set.Ancestor))
			{
				string[] setAncestors = set.Ancestor.Split(';');
				foreach (string ancestorName in setAncestors)
				{
					ConstantSet ancestorSet = GetConstantSet(ancestorName, false);
					if (ancestorSet != null)
					{
						if (inProgress.Contains(ancestorSet))
							throw new InvalidOperationException("Cyclic reference found.");

						AddInheritedConstants(ancestorSet, inProgress, processed);

						foreach (string constant in ancestorSet.Constants)
						{
							set.AddConstant(constant);
						}
					}
				}
			}

			inProgress.Remove(set);
			processed.Add(set);
		}
  }


}
