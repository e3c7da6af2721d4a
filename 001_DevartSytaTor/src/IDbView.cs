namespace Devart.SytaTor
{
	/// <summary>Represents a virtual table object.</summary>
	public interface IDbView : IDbTable
	{
		/// <summary>Gets an SQL script of this database view object.</summary>
		string Sql { get; }
	}
}
