namespace Devart.SytaTor
{
	/// <summary>Represents a database object model that has an index-like properties.</summary>
  public interface IIndexModel : IColumnReferencesModel
	{
		/// <summary>Gets a value indicated whether an index supports duplication.</summary>
    bool IsUnique { get; }
	}
}
