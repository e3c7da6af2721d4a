/*
 * Metadata provider that carries a settable data connection support.
 */
namespace Devart.SytaTor
{
    public interface IDatabaseMetadataProvider : IMetadataProvider
    {
        IDataConnectionSupport ConnectionSupport { get; set; }
    }
}
