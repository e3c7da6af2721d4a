namespace Devart.SytaTor
{
	/// <summary>Represents an object which can generate unique UID for objects.</summary>
	public interface IDbObjectUIDGenerator
	{
		/// <summary>Generates a UID for an object.</summary>
		/// <param name="baseToken">Base string for a UID.</param>
		/// <param name="value">An object to generate a UID for.</param>
		/// <returns>Unique UID for an object.</returns>
		string Generate(IDbObjectModel value, string baseToken = null);

		/// <summary>Generates a UID for a reference.</summary>
		/// <param name="value">An reference to generate a UID for.</param>
		/// <returns>Unique UID for a reference.</returns>
		string Generate(IDbObjectReference value);
	}
}
