namespace Devart.SytaTor
{
	/// <summary>Represents a support of lazy loading for database object collections.</summary>
	public interface ILazyLoadSupport
  {
		/// <summary>Gets or sets a value indicating whether lazy loading is enabled.</summary>
    bool Enabled { get; set; }


		/// <summary>Occurs when property of database object is loaded.</summary>
    event LazyLoadEventHandler LoadProperty;
  }
}
