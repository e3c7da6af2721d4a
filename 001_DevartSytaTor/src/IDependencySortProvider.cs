namespace Devart.SytaTor
{
	///<summary>Represents non-database specific object which can contain and database objects in the appendices collections.</summary>
	public interface IDependencySortProvider
	{
		///<summary>Gets a database object which appendices need to be sorted.</summary>
		IDbObject SortEntity { get; }
	}
}
