/*
 * Holds database-to-version-control links, with add, remove, lookup of the link for a database
 * object, and an event raised as a collection change.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Devart.SytaTor.SourceControl
{
  public interface ISourceControlService
  {
    IEnumerable<IDatabaseToVersionControlLink> Links { get; }

    void AddLink(IDatabaseToVersionControlLink link);

    void RemoveLink(IDatabaseToVersionControlLink link);

    IDatabaseToVersionControlLink FindLinkForDbObject(IDbObject dbObject);

    /// <summary>
    /// Uses the standard collection-changed delegate, so handlers receive
    /// NotifyCollectionChangedEventArgs describing the change.
    /// </summary>
    event NotifyCollectionChangedEventHandler LinksChanged;
  }
}
