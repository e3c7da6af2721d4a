/*
 * The two workflow kinds a database-to-version-control link reports through WorkflowType: Shared
 * and Dedicated.
 */
namespace Devart.SytaTor.SourceControl
{
  public enum DatabaseDevelopmentModelType
  {
    Shared,
    Dedicated
  }
}
