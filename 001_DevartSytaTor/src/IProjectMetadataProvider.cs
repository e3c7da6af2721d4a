/*
 * Extends a metadata provider with a settable database project.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IProjectMetadataProvider : IMetadataProvider
    {
        IDbProject Project { get; set; }
    }
}
