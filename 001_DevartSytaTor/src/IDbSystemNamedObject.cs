namespace Devart.SytaTor
{
	/// <summary>Represents a database object that has a system name.</summary>
  public interface IDbSystemNamedObject
  {
    /// <summary>Gets or sets a value indicating whether a database object has a system name.</summary>
    bool IsSystemNamed { get; set; }
  }
}
