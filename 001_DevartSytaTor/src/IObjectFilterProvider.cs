/*
 * Declares a filter bound to one database object that adds filter properties and matches
 * operator-property-pattern criteria.
 */
using System.Collections.Generic;
using Devart.SytaTor.Data;

namespace Devart.SytaTor
{
	public interface IObjectFilterProvider
  {
    IDbObject DbObject { get; set; }
    void AddProperties(List<FilterPropertyDescriptor> list, IDataConnectionSupport connectionSupport);
    bool Match(DbObjectFilterOperators operation, DbObjectFilterProperties property, object pattern);
  }
}
