/// <summary>
/// Value type holding a parameter's name, type name, value and note as strings. A default instance
/// has all four set to null, and a copy read from a list or array must be stored back for changes
/// to stick.
/// </summary>
internal struct ParameterEntry
{
	#region Fields

	private string strName;
	private string strTypeName;
	private string strValue;
	private string strNote;

	#endregion

	#region Constructor

	public ParameterEntry(string name, string typeName, string value, string note)
	{
		strName = name;
		strTypeName = typeName;
		strValue = value;
		strNote = note;
	}

	#endregion

	#region Properties

	public string Name
	{
		get { return strName; }
		set { strName = value; }
	}

	public string TypeName
	{
		get { return strTypeName; }
		set { strTypeName = value; }
	}

	public string Value
	{
		get { return strValue; }
		set { strValue = value; }
	}

	public string Note
	{
		get { return strNote; }
		set { strNote = value; }
	}

	#endregion

}
