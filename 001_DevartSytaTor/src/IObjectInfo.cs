namespace Devart.SytaTor
{
	///<summary>Represents information for the database object that includes the owner and the name (etc.) of an object.</summary>
  public interface IObjectInfo
  {
		///<summary>Gets the owner of the object.</summary>
    string Owner { get; }

		///<summary>Gets the type of the object.</summary>
		string ObjectType { get; }

		///<summary>Gets the name of the object.</summary>
    string Name { get; }

		///<summary>Gets the DDL of the object, if it is available, null otherwise.</summary>
    string Ddl { get; }
  }
}
