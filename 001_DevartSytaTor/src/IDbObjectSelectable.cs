namespace Devart.SytaTor
{
	/// <summary>Represents a database object which can be selected.</summary>
	public interface IDbObjectSelectable
	{
		/// <summary>Selects a specified database object in an object.</summary>
		/// <param name="dbObject">Database object to select.</param>
		void Select(IDbObject dbObject);
	}
}
