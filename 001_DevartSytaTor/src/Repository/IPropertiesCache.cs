/*
 * Declares a disposable store that takes byte arrays and returns an int id that GetValue takes to
 * read them back.
 */
namespace Devart.SytaTor.Repository
{
  public interface IPropertiesCache : System.IDisposable
  {
    int AddValue(byte[] value);

    byte[] GetValue(int valueId);
  }
}
