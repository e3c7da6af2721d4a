/*
 * Declares a helper for named data types. It checks for system types and categories, maps types to
 * categories and categories to types, gives default values, formats values with an IFormatProvider
 * the caller supplies, and builds type references.
 */
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
	public enum ReferenceCreator
	{
		User,
		Ex
	}

	public interface IDataTypeHelper
	{
		bool IsSystemType(string typeName);
		/// <summary>
		/// categories is a params array, so callers can pass any number of category names.
		/// </summary>
		bool IsInCategory(string typeName, params string[] categories);
		IEnumerable<string> GetCategories(string typeName);
		IEnumerable<string> GetTypesForCategory(string category);

		string GetDefaultValue(string typeName);
		string FormatTypeValue(IFormatProvider formatProvider, string typeName, object value);

		IDbObjectReference CreateTypeReference(IList<string> fullName, IList<string> parameters, ReferenceCreator createReference);
	}
}
