/*
 * Declares a found search item: its name, schema, owner and type, its match count and match data,
 * and its DDL matches as int-string pairs. Its actions drop it, navigate to it, navigate to its
 * source or edit it by search mode, generate its DDL, or create an IDbObject.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents search result item.</summary>
  public interface IFindObjectResult
  {
    string Name { get; }
    string Schema { get; }
    string Owner { get; }
    string OwnerObject { get; }
    string OwnerObjectType { get; }
    string ObjectType { get; }
    string FullName { get; }
    int MatchesCount { get; }
    int Position { get; set; }
    string MatchData { get; }
    IEnumerable<Tuple<int, string>> DDLMatches { get; }
    int ImageIndex { get; }
    bool IsInvalidObject { get; set; }


    bool Drop();

    void Navigate();

    void NavigateToSource(ObjectSearchMode searchMode);

    void Edit(ObjectSearchMode searchMode);


    string GenerateDDL();

    IDbObject CreateDbObject();
  }
}
