/*
 * Extends the object mapper with a settable provider of server readers.
 */
namespace Devart.SytaTor.Repository
{
  public interface IServerObjectMapper : IObjectMapper
  {
    IServerReaderProvider ReaderProvider { get; set; }

  }
}
