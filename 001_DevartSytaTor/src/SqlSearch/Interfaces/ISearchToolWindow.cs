/*
 * Holds a settable preferred database name and search mode for a search tool window.
 */
using Devart.Shell;

namespace Devart.SytaTor.SqlSearch.Interfaces
{
  public interface ISearchToolWindow
  {
    string PreferableDatabaseName { get; set; }
    ObjectSearchMode Mode { get; set; }
  }
}
