namespace Devart.SytaTor
{
	/// <summary>Represents a database view or database function object that can be SCHEMABINDING-bound.</summary>
  public interface IDbSchemaBinding
  {
		/// <summary>Gets or sets value indicating whether a database view or database function object is schema bound.</summary>
    bool IsSchemaBound { get; set; }
	}
}
