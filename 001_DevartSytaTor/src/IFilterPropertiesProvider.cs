using System;
using System.Collections.Generic;
using Devart.SytaTor.Data;

namespace Devart.SytaTor
{
	/// <summary>Represents an object that provides custom properties for use with a filter that is applied to the database objects module.</summary>
	public interface IFilterPropertiesProvider
	{
		/// <summary>Adds custom properties to the filter.</summary>
		/// <param name="cs">Connection support object.</param>
		/// <param name="objectType">Database object type.</param>
		List<FilterPropertyDescriptor> GetAdditionalFilterProperies(IDataConnectionSupport cs, string objectType);

		/// <summary>Gets the pattern editor for the specified custom property.</summary>
		/// <param name="prop">Custom filter property.</param>
		/// <param name="op">Filter operator.</param>
		object GetPatternEditor(DbObjectFilterProperties prop, DbObjectFilterOperators op);

		/// <summary>Gets the type of the value for the specified custom property.</summary>
		/// <param name="prop">Custom filter property.</param>
		Type GetValueType(DbObjectFilterProperties prop);

		/// <summary>Determines whether a database object meets the filter criteria.</summary>
		/// <param name="obj">Database object to check.</param>
		/// <param name="oper">Filter operator.</param>
		/// <param name="property">Database object property to check</param>
		/// <param name="pattern">Filter pattern.</param>
		bool Match(IDbObject obj, DbObjectFilterOperators oper, DbObjectFilterProperties property, object pattern);
	}
}
