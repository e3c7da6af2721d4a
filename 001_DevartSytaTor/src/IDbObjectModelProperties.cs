using System.Collections.Generic;

namespace Devart.SytaTor
{
	/// <summary>Represents a set of properties for a database object model.</summary>
	public interface IDbObjectModelProperties: IEnumerable<byte>
	{
		/// <summary>Creates a copy of the properties collection.</summary>
		IDbObjectModelProperties Clone();

		/// <summary>Gets the specified property.</summary>
		/// <typeparam name="T">Type of the property to get.</typeparam>
		/// <param name="propertyKey">Property key.</param>
		/// <returns>Property value.</returns>
		T GetProperty<T>(byte propertyKey);

		/// <summary>Gets the status of the specified property.</summary>
		/// <param name="propertyId">Property ID to get status for.</param>
		/// <returns>Property status.</returns>
		PropertyStatus GetStatus(byte propertyId);

		/// <summary>Determines whether the specified property is supported.</summary>
		/// <param name="propertyId">Property ID to check.</param>
		/// <returns>True if the property is supported, false otherwise.</returns>
		bool IsPropertySupported(byte propertyId);

		/// <summary>Sets the specified property.</summary>
		/// <typeparam name="T">Type of the property to set.</typeparam>
		/// <param name="propertyId">Property key.</param>
		/// <param name="propertyValue">Property value.</param>
		void SetProperty<T>(byte propertyId, T propertyValue);

		/// <summary>Sets the specified property.</summary>
		/// <typeparam name="T">Type of the property to set.</typeparam>
		/// <param name="propertyId">Property ID to set.</param>
		/// <param name="value">Property value container.</param>
		void SetValue<T>(byte propertyId, IPropertyValue<T> value);

		/// <summary>Sets the status of the specified property.</summary>
		/// <param name="propertyId">ID of the property to set status for.</param>
		/// <param name="status">Property status.</param>
		void SetStatus(byte propertyId, PropertyStatus status);
	}
}
