/*
 * Manages named highlight markers: add one or many, list them by name, only the visible ones, or
 * all, remove one or every marker under a name, raise events on add, remove, increase and move,
 * and bracket changes with update calls.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor.SqlComplete
{
  public interface ITextHighlighter
  {
    /// <summary>
    /// BeginUpdate and EndUpdate are declared as a pair around a batch of marker changes.
    /// </summary>
    void BeginUpdate();
    void EndUpdate();

    void AddMarker(IHighlightTextMarker marker);
    void AddMarkers(IEnumerable<IHighlightTextMarker> markers);

    /// <summary>
    /// Lookups by name return an IList, while GetAllMarkers returns only an IEnumerable.
    /// </summary>
    IList<IHighlightTextMarker> GetMarkers(string name);
    IEnumerable<IHighlightTextMarker> GetAllMarkers();
    IList<IHighlightTextMarker> GetVisibleMarkers(string name);

    /// <summary>
    /// Remove returns a bool for one marker; RemoveMarkers returns a bool for all markers under a
    /// name.
    /// </summary>
    bool Remove(IHighlightTextMarker marker);
    bool RemoveMarkers(string name);

    event EventHandler<EventArgs<IHighlightTextMarker>> MarkerAdded;
    event EventHandler<EventArgs<IHighlightTextMarker>> MarkerRemoved;
    event EventHandler<EventArgs<IHighlightTextMarker>> MarkerIncreased;
    event EventHandler<EventArgs<IHighlightTextMarker>> MarkerMoved;
  }
}
