/*
 * Declares creating an object from an object-type string.
 */
namespace Devart.SytaTor
{
  public interface IFactory
  {
    object CreateObject(string objectType);
  }
}
