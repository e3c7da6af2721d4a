using Devart.Shell;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Devart.SytaTor
{
	/// <summary>
	/// Specifies a group to put a value of that type on. 
	/// </summary>
	public class GroupAttribute : Attribute
	{
		/// <summary>
		/// A group this value belongs to. For example E_SE_FORMAT.
		/// </summary>
		private string path;
		/// <summary>
		/// Defaults to -1, which the Index property documents as "add at the end of the group".
		/// </summary>
		private int index = -1;
		private Type srClassType;

		/// <summary>
		/// Path-only form; the index stays -1 so the value goes to the end of the group.
		/// </summary>
		public GroupAttribute(Type srClassType, string path)
			: this(srClassType, path, -1)
		{
		}
		/// <summary>
		/// Index-only form; Path stays null.
		/// </summary>
		public GroupAttribute(Type srClassType, int index)
			: this(srClassType, null, index)
		{
		}
		public GroupAttribute(Type srClassType, string path, int nodeIndex)
		{
			this.path = path;
			this.index = nodeIndex;
			this.srClassType = srClassType;
		}


		/// <summary>
		/// Gets a group this value belongs to.
		/// </summary>
		/// <value></value>
		public string Path
		{
			get { return path; }
		}

		/// <summary>
		/// Gets an index in the group where this value should be added. -1 means at the end of the group
		/// </summary>
		/// <value></value>
		public int Index
		{
			get { return index; }
		}

		/// <summary>
		/// Type passed as the first constructor argument, exposed so consumers can look up group
		/// text through it.
		/// </summary>
		public Type ResourceClassType
		{
			get { return srClassType; }
		}
	}

	/// <summary>
	/// Specifies that a boolean value must appear as radio buttons.
	/// </summary>
	public class RadioAttribute : Attribute
	{
		/// <summary>
		/// Gets strings on radio buttons separated by the '\\'
		/// </summary>
		private const char delimeter = '\\'; //do not localize!!!!
		private Type srClassType;

		/// <summary>
		/// Without binding values every radio key maps to a null value.
		/// </summary>
		public RadioAttribute(Type srClassType, string values)
			: this(srClassType, values, null)
		{
		}
		/// <summary>
		/// Keys are the radio captions in the order they appear in the values string; Add throws on
		/// a repeated caption.
		/// </summary>
		private Dictionary<string, string> values = new Dictionary<string, string>();
		/// <summary>
		/// values must not be null, since it is split straight away. Example: "Yes\\No" gives the
		/// keys "Yes" and "No".
		/// </summary>
		public RadioAttribute(Type srClassType, string values, params string[] bindingValues)
		{
			this.srClassType = srClassType;
			InitDictionary(values.Split(delimeter), bindingValues);
		}

		public Type ResourceClassType
		{
			get { return srClassType; }
		}

		public Dictionary<string, string> Values
		{
			get { return values; }
		}

		/// <summary>
		/// Each binding string has the form "key\\value". The first binding whose key matches wins;
		/// keys with no binding get null.
		/// </summary>
		private void InitDictionary(string[] keys, string[] bindingValues)
		{
			foreach (string key in keys)
			{
				string value = null;
				if (bindingValues != null)
				{
					foreach (string strValue in bindingValues)
					{
						// A binding with no delimiter that matches a key makes arr[1] throw
						// IndexOutOfRangeException.
						string[] arr = strValue.Split(delimeter);
						if (key == arr[0])
						{
							value = arr[1];
							break;
						}
					}
				}
				values.Add(key, value);
			}
		}
	}
}
