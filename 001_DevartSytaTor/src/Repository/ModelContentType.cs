/*
 * Tells property content from member content; Property is 0 and Member is 1 by default numbering.
 */
namespace Devart.SytaTor.Repository
{
  public enum ModelContentType
  {
    Property,

    Member
  }
}
