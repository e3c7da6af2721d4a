/*
 * Declares a provider that builds the server model for a location, prepares readers against a
 * connection and a reader context, and fills them through that context.
 */
namespace Devart.SytaTor.Repository
{
  public interface IServerReaderProvider
  {
    IDbObjectModel GetServerModel(ILocation location);

    void PrepareReaders(IDataConnectionSupport connectionSupport, IServerReaderContext context);

    void FillReaders(IServerReaderContext context);
  }
}
